/*
 * Hosts the plug-in's XAML-defined view; the constructor's only job is loading the components
 * declared in the markup.
 */
using System.Windows;
using System.Windows.Controls;
using Valletra.PluginFramework;

namespace Valletra.RCPlugin.RcLabellerSupport
{
    /// <summary>
    /// Interaction logic for MyPlugin.xaml
    /// </summary>
    public partial class MyPlugin : Plugin
    {
        public MyPlugin()
        {
            InitializeComponent();
        }
   }
}
