/*
 * When the window loads, runs the download and extraction on a background thread, then reports
 * success or the exception message in a box and closes.
 */
using System;
using System.Threading.Tasks;
using System.Windows;

namespace Update
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            this.AllowsTransparency = true;
            this.Loaded += MainWindow_Loaded;
        }

        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            Task.Run(() =>
            {
                string message = "更新完成";
                try
                {
                    CommonFun.downFile();
                    CommonFun.Decompression();
                }
                catch (Exception ex)
                {
                    message = "更新失败：" + ex.Message;
                }
                // Dispatcher.Invoke moves the box and Close onto the UI thread, since the worker
                // thread cannot touch the window.
                this.Dispatcher.Invoke(() =>
                {
                    MessageBox.Show(message);
                    this.Close();
                });
            });
        }
    }
}
