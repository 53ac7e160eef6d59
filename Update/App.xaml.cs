/*
 * Takes the first command-line argument, when one is given, as the update package address that the
 * download step later reads.
 */
using System.Linq;
using System.Windows;

namespace Update
{
    /// <summary>
    /// App.xaml 的交互逻辑
    /// </summary>
    public partial class App : Application
    {

        protected override void OnStartup(StartupEventArgs e)
        {
            if(e.Args != null && e.Args.Count() > 0)
            {
                CommonFun.loadUrl = e.Args[0];
            }
            base.OnStartup(e);
        }
    }
}
