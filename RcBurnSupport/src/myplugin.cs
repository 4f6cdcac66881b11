using System;
using System.Linq;

using System.Windows;
using System.Windows.Controls;

using Valletra.WPF.Windows.Interop;
using Valletra.PluginFramework;
using Valletra.WPF.Windows;
using RCEngineLib;
using PelvaNia.Framework;
using RcBurnSupport;

namespace Valletra.RCPlugin.RcBurnSupport
{
	/// <summary>
	/// Plugin class for RcBurnSupport. 
	/// </summary>
	public partial class MyPlugin : Plugin, IReadOnlySettingsProvider, ISettingsProvider
    {
        #region constants

        // The default for a certificate-based feature has to be in the plugin, not the cert provider. Otherwise the RC test cases fail because
        // they use the default certificate which doesn't have the particular feature.
        const bool _ShowDefault = true;

        #endregion

        # region local variables

        /// <summary>
        /// Cache of the certificate lookup: -1 not read yet, 1 shown, 0 hidden; static, so it is
        /// read once per process.
        /// </summary>
        private static int _Options_ShowCDLookup = -1;

        #endregion

		#region construction
        public MyPlugin() : base()
		{
            this.InitializeComponent();
            //If the corresponding certificate settings are false, we need to hide the related tasks
            foreach (OptionTask optionTask in OptionItems)
            {
                // Option task keys are compared case-insensitively against fixed GUIDs; a hidden
                // task stays hidden only when the certificate turns the feature off.
                if (string.Compare(optionTask.Key, "27AB74F5-4F52-4D8C-97BE-AE719D710CC2", true) == 0)
                {
                    if (!Options_ShowCDLookup)
                        optionTask.State = RootTask.TaskState.Hidden;
                }
                if (string.Compare(optionTask.Key, "C3785527-67C9-41af-A8B8-7E7E2B2A3E31", true) == 0)
                {
                    if (!Options_ShowGeneralAdvanced)
                        optionTask.State = RootTask.TaskState.Hidden;
                }
            }

            // Load the stylesheet

            try
            {
                // For some reason, if controls.generic.xaml is a merged resource dictionary in app.xaml, the background for
                // drop downs doesn't show, even after load common. So we load it explicitly. Later we should move the combo
                // background style back into a common preset stylesheet.
                UTrace.TraceOut.Info("{0} Loading controls.generic.xaml into application merged dictionaries.", DateTime.Now);
                // Failure to load the dictionary is logged and the plugin still constructs, just
                // without these styles.
                Application.Current.Resources.MergedDictionaries.Add(
                    Application.LoadComponent(new Uri("/RcBurnSupport;component/Controls.generic.xaml", UriKind.Relative))
                    as ResourceDictionary);
            }
            catch (Exception e)
            {
                UTrace.TraceOut.Error(e);
            }
		}
		#endregion

		#region properties
        //////////////////////////////////////////////////////////////////////
        // IReadOnlySettingsProvider
        //////////////////////////////////////////////////////////////////////
        public System.Configuration.ApplicationSettingsBase Settings
        {
            // Note: The settings are not shared as it makes the design-time experience of rebuilding from the wizards easier.
            get
            {
                return global::RcBurnSupport.Properties.Settings.Default;
            }
        }

        //////////////////////////////////////////////////////////////////////
        // IReadOnlySettingsProvider
        //////////////////////////////////////////////////////////////////////
        public IReadOnlySettings ReadOnlySettings
        {
            get
            {
                ReadOnlySettings readonlysettings = new ReadOnlySettings();
                // A new instance is returned on every access.
                return readonlysettings as IReadOnlySettings;
            }
        }

        public static bool Options_ShowCDLookup
        {
            get
            {
                if (_Options_ShowCDLookup == -1)
                {
                    _Options_ShowCDLookup = RxCertificates.GetCertificateBool("Options_ShowCDLookup", _ShowDefault) ? 1 : 0;
                }
                return (_Options_ShowCDLookup == 1);

            }
        }


        bool Options_ShowGeneralAdvanced
        {
            // Unlike Options_ShowCDLookup this is not cached and asks the certificate each time.
            get { return RxCertificates.GetCertificateBool("Options_ShowGeneralAdvanced", _ShowDefault); }
        }

        #endregion
    }

}
