/*
 * Exposes the data tasks as a plugin and hides the menu tasks and checkable options that the
 * product's licence certificates deny. Each Enable and Show property reads one certificate value
 * on first use and caches it in a static field. Every instance in the process therefore shares the
 * answer, and the constructor's hiding follows the same values. Settings hands the shared RcData
 * settings to the host UI.
 */
using System;
using System.Windows;
using Valletra.PluginFramework;
using RcData.Properties;
using USys = System.Windows.Forms;
using PelvaNia.Framework;

namespace RcData
{
    /// <summary>
    /// Interaction logic for myPlugin.xaml
    /// </summary>
    public partial class MyPlugin : Plugin, ISettingsProvider
    {
        /// <summary>
        /// Passed as the second argument to every certificate lookup below.
        /// </summary>
        const bool _ShowDefault = true;
        const bool _FeatureDefault = true;

        /// <summary>
        /// Tri-state caches: -1 means not yet read, 1 allowed and 0 denied. Because they are
        /// static, each is read once per process.
        /// </summary>
        static int _EnableBootableDisc = -1;
        static int _EnableSaveToImage = -1;
        static int _ShowDataTask = -1;
        static int _EnableDaoForDualLayer = -1;
        static int _EnableSafestVerify = -1;

        public MyPlugin()
        {
            InitializeComponent();

            // The Data Tasks plugin will disable "Save data to image" when the
            // certificate prohibits, but it also must remove the menu option.

            foreach (Task t in this.TaskItems)
            {
                // Keys are compared case-insensitively, and the task is hidden only when the
                // data-task certificate is off.
                if ((0 == String.Compare(t.Key, "9CA0EEEE-5BC5-41e9-8242-BEE21643FFF0", true)) && (false == ShowDataTask))
                {
                    t.State = Task.TaskState.hidden;
                }
            }

            // Note that in this sense, "option" means a checkable menu option, not a system option
            foreach (OptionTask o in this.OptionItems)
            {
                if ((0 == String.Compare(o.Key, "9AC8DD64-BAD7-4f6f-B678-886328EEAED4", true)) && (false == ShowDataTask))
                {
                    o.State = Task.TaskState.hidden;
                }

                // Control the disc spanning option with 2 certificates
                if (0 == String.Compare(o.Key, "FE81504A-74D9-4aa9-9D61-0CAD8267994A", true))
                {
                    // Either certificate denying is enough to hide it, so both must allow it for
                    // the option to show.
                    if ((false == Options_ShowAdvanced) || (false == ShowDataTask))
                    {
                        o.State = Task.TaskState.hidden;
                    }
                }
            }
        }

        // Allow the UI to find these settings as default settings.
        public System.Configuration.ApplicationSettingsBase Settings
        {
            // Returns the same Settings.Default instance that the dialog writes, so values saved
            // there are what the host sees.
            get { return (RcData.Properties.Settings.Default); }
        }

        /// <summary>
        /// This and the static Enable properties share one pattern: any cached value other than 1
        /// returns false.
        /// </summary>
        private bool ShowDataTask
        {
            get
            {
                if (_ShowDataTask == -1)
                {
                    // A true result is stored as 1 and false as 0, so the -1 sentinel is never
                    // stored again.
                    _ShowDataTask = RxCertificates.GetCertificateBool("Data_ShowDataTask", _ShowDefault) ? 1 : 0;
                }

                if (_ShowDataTask != 1)
                {
                    return (false);
                }

                return (true);
            }
        }

        /// <summary>
        /// Unlike the others, this value is not cached and is read from the certificate on every
        /// call.
        /// </summary>
        private bool Options_ShowAdvanced
        {
            get { return RxCertificates.GetCertificateBool("Data_Options_ShowAdvanced", _ShowDefault); }
        }

        public static bool EnableBootableDisc
        {
            get
            {
                if (_EnableBootableDisc == -1)
                {
                    _EnableBootableDisc = RxCertificates.GetCertificateBool("Data_EnableBootableDisc", _FeatureDefault) ? 1 : 0;
                }

                if (_EnableBootableDisc != 1)
                {
                    return (false);
                }

                return (true);
            }
        }

        public static bool EnableDaoForDualLayer
        {
            get
            {
                if (_EnableDaoForDualLayer == -1)
                {
                    _EnableDaoForDualLayer = RxCertificates.GetCertificateBool("Core_EnableDaoForDualLayer", _FeatureDefault) ? 1 : 0;
                }

                if (_EnableDaoForDualLayer != 1)
                {
                    return (false);
                }

                return (true);
            }
        }

        public static bool EnableSafestVefiry
        {
            get
            {
                if (_EnableSafestVerify == -1)
                {
                    _EnableSafestVerify = RxCertificates.GetCertificateBool("Data_EnableSafestVerify", _FeatureDefault) ? 1 : 0;
                }

                if (_EnableSafestVerify != 1)
                {
                    return (false);
                }

                return (true);
            }
        }

        public static bool EnableSaveToImage
        {
            get
            {
                if (_EnableSaveToImage == -1)
                {
                    _EnableSaveToImage = RxCertificates.GetCertificateBool("Data_EnableSaveToImage", _FeatureDefault) ? 1 : 0;
                }

                if (_EnableSaveToImage != 1)
                {
                    return (false);
                }

                return (true);
            }
        }
    }
}
