/*
 * Drives the updater through its download and unpack steps, using a throwaway HTTP server on
 * loopback and a temporary folder made fresh for each test. The fields take a snapshot of the
 * process state before a test, and Dispose restores it and deletes the folder.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Update;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Runs the updater's steps as the program joins them: App.OnStartup sets loadUrl from the first
    /// argument, then MainWindow_Loaded calls downFile and Decompression. Both tests change process-wide
    /// state (loadUrl, the current directory), so they stay in this one class and never run together.
    /// </summary>
    public class UpdateTests : IDisposable
    {
        /// <summary>
        /// Saved because the tests move the process-wide current directory, which Dispose must
        /// restore.
        /// </summary>
        private readonly string oldDirectory = Directory.GetCurrentDirectory();
        private readonly string parent = Directory.CreateTempSubdirectory("update-").FullName;
        /// <summary>
        /// The download lands next to the running assembly, and both tests expect no file to be
        /// left there afterwards.
        /// </summary>
        private readonly string package = AppDomain.CurrentDomain.BaseDirectory + "version.zip";

        public void Dispose()
        {
            Directory.SetCurrentDirectory(oldDirectory);
            CommonFun.loadUrl = "";
            Directory.Delete(parent, true);
        }

        [Fact]
        public void DownloadsAndUnpacksThePackageIntoTheCurrentFolder()
        {
            var zip = new MemoryStream();
            using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
            {
                using (var writer = new StreamWriter(archive.CreateEntry("sub/a.txt").Open()))
                    writer.Write("新版本");
                // A name ending in a slash is a directory entry, which must come out as an empty
                // folder.
                archive.CreateEntry("empty/");
                // This entry's path climbs above the target folder, and the assertion below
                // requires that nothing is written into the parent.
                using (var writer = new StreamWriter(archive.CreateEntry("../outside.txt").Open()))
                    writer.Write("outside");
            }
            // Binding to port 0 gets a free port from the system; the listener is stopped at once
            // so HttpListener can take that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            using var server = new HttpListener();
            server.Prefixes.Add($"http://127.0.0.1:{port}/");
            server.Start();
            var serving = Task.Run(() =>
            {
                var context = server.GetContext();
                context.Response.OutputStream.Write(zip.ToArray());
                context.Response.Close();
            });
            var target = Directory.CreateDirectory(Path.Combine(parent, "app")).FullName;
            // Decompression unpacks into the current directory, so the target folder is made
            // current before the steps run.
            Directory.SetCurrentDirectory(target);

            CommonFun.loadUrl = $"http://127.0.0.1:{port}/version.zip";
            CommonFun.downFile();
            CommonFun.Decompression();

            // Waiting on the server task confirms the one request was served, with a limit so a
            // hung request fails instead of blocking.
            Assert.True(serving.Wait(TimeSpan.FromSeconds(10)));
            Assert.Equal(Encoding.UTF8.GetBytes("新版本"), File.ReadAllBytes(Path.Combine(target, "sub", "a.txt")));
            Assert.True(Directory.Exists(Path.Combine(target, "empty")));
            Assert.False(File.Exists(Path.Combine(parent, "outside.txt")));
            Assert.False(File.Exists(package));
        }

        [Fact]
        public void DoesNothingWithoutUrl()
        {
            Directory.SetCurrentDirectory(parent);
            CommonFun.loadUrl = "";

            CommonFun.downFile();
            CommonFun.Decompression();

            Assert.False(File.Exists(package));
            // With an empty URL neither step creates anything, so the working folder stays empty.
            Assert.Empty(Directory.GetFileSystemEntries(parent));
        }
    }
}
