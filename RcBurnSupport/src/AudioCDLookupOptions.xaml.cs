/*
 * Binds the audio CD lookup switch and its proxy switch, server and port to the shared settings,
 * using explicit update triggers so edits stay in the controls. OnSave pushes all four bindings,
 * asks the engine service to apply the lookup options, and then saves the settings. The proxy
 * checkbox is cleared whenever it becomes disabled.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using Valletra.PluginFramework;
using Valletra.WPF.Utils;
using PelvaNia;
using PelvaNia.Framework;

namespace Valletra.RCPlugin.RcBurnSupport
{
    /// <summary>
    /// Interaction logic for AudioCDLookupOptions.xaml
    /// </summary>
    public partial class AudioCDLookupOptions : RcTaskUI, ISettingsCallback
    {
        public AudioCDLookupOptions()
        {
            try
            {
                InitializeComponent();

                // The bindings are set before the IsEnabledChanged handler is attached. A failure
                // in either step is logged and leaves the page only partly set up.
                SetupAudioCDLookupEnableBinding();
                SetupAudioCDLookupEnableProxyBinding();
                AudioCDLookupProxyEnableCheck.IsEnabledChanged += new DependencyPropertyChangedEventHandler(AudioCDLookupProxyEnableCheck_IsEnabledChanged);
            }
            catch (Exception e)
            {
                UTrace.TraceOut.Error(e);
            }
        }

        private void cmdBindingHelp_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (e.Parameter != null && e.Parameter is HelpArgs)
            {
                (e.Parameter as HelpArgs).Handled = Help.LaunchHelp(@"RC_Online_Help.chm::/RC_main_options_general.html");
            }
        }

        /// <summary>
        /// The port binding targets TextBox text, so WPF converts the text to the setting's type
        /// when OnSave pushes it. A value that fails conversion is not written to the setting.
        /// </summary>
        private void SetupAudioCDLookupEnableProxyBinding()
        {
            Binding bindAudioCDLookupProxyEnableCheck = new Binding("AudioCDLookupProxyEnable");
            bindAudioCDLookupProxyEnableCheck.Source = global::RcBurnSupport.Properties.Settings.Default;
            bindAudioCDLookupProxyEnableCheck.Mode = BindingMode.TwoWay;
            bindAudioCDLookupProxyEnableCheck.UpdateSourceTrigger = UpdateSourceTrigger.Explicit;
            AudioCDLookupProxyEnableCheck.SetBinding(CheckBox.IsCheckedProperty, bindAudioCDLookupProxyEnableCheck);

            Binding bindAudioCDLookupProxyAddressTextBox = new Binding("AudioCDLookupProxyServer");
            bindAudioCDLookupProxyAddressTextBox.Source = global::RcBurnSupport.Properties.Settings.Default;
            bindAudioCDLookupProxyAddressTextBox.Mode = BindingMode.TwoWay;
            bindAudioCDLookupProxyAddressTextBox.UpdateSourceTrigger = UpdateSourceTrigger.Explicit;
            AudioCDLookupProxyAddressTextBox.SetBinding(TextBox.TextProperty, bindAudioCDLookupProxyAddressTextBox);

            Binding bindAudioCDLookupProxyPortTextBox = new Binding("AudioCDLookupProxyPort");
            bindAudioCDLookupProxyPortTextBox.Source = global::RcBurnSupport.Properties.Settings.Default;
            bindAudioCDLookupProxyPortTextBox.Mode = BindingMode.TwoWay;
            bindAudioCDLookupProxyPortTextBox.UpdateSourceTrigger = UpdateSourceTrigger.Explicit;
            AudioCDLookupProxyPortTextBox.SetBinding(TextBox.TextProperty, bindAudioCDLookupProxyPortTextBox);
        }

        private void SetupAudioCDLookupEnableBinding()
        {
            Binding bindAudioCDLookupEnableCheck = new Binding("AudioCDLookupEnable");
            bindAudioCDLookupEnableCheck.Source = global::RcBurnSupport.Properties.Settings.Default;
            bindAudioCDLookupEnableCheck.Mode = BindingMode.TwoWay;
            bindAudioCDLookupEnableCheck.UpdateSourceTrigger = UpdateSourceTrigger.Explicit;
            AudioCDLookupEnableCheck.SetBinding(CheckBox.IsCheckedProperty, bindAudioCDLookupEnableCheck);
        }

        /// <summary>
        /// Clearing IsChecked changes only the control. Because the binding is explicit, the
        /// unchecked value reaches the settings on the next OnSave.
        /// </summary>
        void AudioCDLookupProxyEnableCheck_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue == false)
            {
                AudioCDLookupProxyEnableCheck.IsChecked = false;
            }
        }

        public void OnSave()
        {
            // Update audio cd lookup settings before engine service uses new settings
            AudioCDLookupEnableCheck.GetBindingExpression(CheckBox.IsCheckedProperty).UpdateSource();
            AudioCDLookupProxyEnableCheck.GetBindingExpression(CheckBox.IsCheckedProperty).UpdateSource();
            AudioCDLookupProxyAddressTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            AudioCDLookupProxyPortTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();

            // A failed service lookup is logged and skips only the engine update; the settings are
            // still saved below.
            RCEngineService engineService = null;
            try
            {
                engineService = PluginMgr.Current.ServiceList["RCEngine"].GetService(typeof(RCEngineService)) as RCEngineService;
            }
            catch (Exception e)
            {
                UTrace.TraceOut.Error(e);
            }
            if (engineService != null)
            {
                // Update engine with Audio Cd Lookup setting
                engineService.SetAudioCDLookupOptions();
            }
            // Persists the pushed values; without this call they stay only in the in-memory
            // settings object.
            global::RcBurnSupport.Properties.Settings.Default.Save();
        }

        public void OnRestoreDefaults()
        {
            PluginMgr.Current.RestoreDefaultSettings(global::RcBurnSupport.Properties.Settings.Default);
        }
    }
}
