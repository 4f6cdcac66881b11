/*
 * Creates the plugin object from its XAML markup and ignores any exception InitializeComponent
 * throws, so construction always succeeds.
 */
using System.Windows;
using System.Windows.Threading;

using Valletra.PluginFramework;
namespace Valletra.RCPlugin.RcSearchSupport
{
    public partial class MyPlugin : Plugin
    {
        public MyPlugin()
        {
            try
            {
                InitializeComponent();
            }
            catch
            {
            }
        }
    }
}
