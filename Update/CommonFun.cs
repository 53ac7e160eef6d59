/*
 * Downloads an update package from the address held in loadUrl to version.zip beside the
 * executable, then extracts it into the current working directory and deletes it. Both steps do
 * nothing while loadUrl is empty, so callers run downFile before Decompression.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Windows;

namespace Update
{
    /// <summary>
    /// 公共类
    /// </summary>
    public class CommonFun
    {
        /// <summary>
        /// 更新包
        /// </summary>
        public static string loadUrl = "";

        /// <summary>
        /// 解压
        /// </summary>
        public static void Decompression()
        {
            if (loadUrl == "")
                return;
            var zipPath = AppDomain.CurrentDomain.BaseDirectory + "version.zip";
            // Extraction targets the current working directory, which can differ from the base
            // directory that holds the zip.
            var root = Path.GetFullPath(Directory.GetCurrentDirectory());
            // The trailing separator keeps a root of C:\app from matching C:\app2\ in the prefix
            // check.
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            using (FileStream fileToDecompressAsStream = new FileStream(zipPath, FileMode.Open))
            {
                using (ZipArchive archive = new ZipArchive(fileToDecompressAsStream, ZipArchiveMode.Read))
                {
                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        var entryPath = GetEntryPath(root, entry.FullName);
                        // Entries resolving outside root are skipped rather than stopping the
                        // whole extraction.
                        if (entryPath == null)
                            continue;
                        // An empty Name means the entry is a folder, such as one ending in a
                        // slash.
                        if (string.IsNullOrEmpty(entry.Name))
                        {
                            Directory.CreateDirectory(entryPath);
                            continue;
                        }
                        var directory = Path.GetDirectoryName(entryPath);
                        if (!string.IsNullOrEmpty(directory))
                            Directory.CreateDirectory(directory);
                        using (Stream entryStream = entry.Open())
                        {
                            // FileMode.Create overwrites any file already at this path.
                            using (Stream outStream = new FileStream(entryPath, FileMode.Create))
                            {
                                int data = -1;
                                while ((data = entryStream.ReadByte()) != -1)
                                {
                                    outStream.WriteByte((byte)data);
                                }
                            }
                        }
                    }
                }
            }
            // Reached only when every entry extracted without throwing; otherwise the zip stays.
            File.Delete(zipPath);
        }

        /// <summary>
        /// 解析压缩项在目标目录中的路径，超出目标目录时返回 null
        /// </summary>
        private static string GetEntryPath(string root, string entryName)
        {
            // For root C:\app\ and entry ..\x.txt this resolves to C:\x.txt, which lacks the
            // prefix and yields null.
            var fullPath = Path.GetFullPath(Path.Combine(root, entryName));
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                return null;
            return fullPath;
        }

        /// <summary>
        /// 下载
        /// </summary>
        public static void downFile()
        {
            if (loadUrl != "")
            {
                WebClient myWebClient = new WebClient();
                myWebClient.DownloadFile(loadUrl, AppDomain.CurrentDomain.BaseDirectory + "version.zip");
            }
        }
    }
}
