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
                this.Dispatcher.Invoke(() =>
                {
                    CommonFun.downFile();
                    CommonFun.Decompression();
                    MessageBox.Show("更新完成");
                    this.Close();
                });
            });
        }
    }
}
