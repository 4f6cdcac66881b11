/*
 * Runs the main data-disc options page. It binds five burn-setting selectors to the settings
 * object with explicit two-way bindings and hosts a DataAdvancedOptions page and an
 * AdvancedOptions page in its panels. It forwards save and restore-defaults calls to both child
 * pages. SafeOptionVisibility follows whether a BD recorder is present when the page is built.
 * While it is collapsed, a VerifyDiscs value of 1 is turned into 2, both at construction and
 * whenever the settings report a VerifyDiscs change. VerifyDiscs gets a first-run default, chosen
 * by MyPlugin.EnableSafestVefiry, until OnSave marks it as changed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using Valletra.PluginFramework;
using Valletra.RCPlugin.RcBurnSupport;
using PelvaNia.Framework;
namespace RcData
{
    /// <summary>
    /// DataOptions user control
    /// </summary>
    public partial class DataOptions : RcTaskUI, ISettingsCallback
    {
        #region Dependency Properties
        /// <summary>
        /// Registered without metadata, so until the constructor sets it the value is the enum
        /// default, Visibility.Visible.
        /// </summary>
        public static DependencyProperty SafeOptionVisibility_Property = DependencyProperty.Register("SafeOptionVisibility", typeof(Visibility), typeof(DataOptions));

        #endregion Dependency Properties

        #region Fields
        /// <summary>
        /// The page owns both child pages. It creates them in the constructor and forwards OnSave
        /// to both.
        /// </summary>
        private AdvancedOptions _BurnAdvancedOptions;
        private DataAdvancedOptions _DataAdvancedOptions;
        #endregion fields
        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public DataOptions()
        {
            InitializeComponent();
            this._SetupBindings();

            // Evaluated only once, at construction. A recorder attached later does not change this
            // page.
            SafeOptionVisibility = DriveList.HasBDRecorder ? Visibility.Visible : Visibility.Collapsed;

            // Must follow the visibility assignment. Before it, the property still holds Visible,
            // so a value of 1 would never be normalized.
            NormalizeVerifyDiscsSetting();
            // Rechecks every time VerifyDiscs changes, including changes made by a defaults
            // restore. A weak subscription, so the static settings object does not keep closed
            // pages alive.
            System.ComponentModel.PropertyChangedEventManager.AddHandler(RcData.Properties.Settings.Default, SettingsPropertyChangedEventHandler, string.Empty);

            // The child pages are built after this page's own bindings and added to the
            // DataAdvanced and BurnAdvanced panels.
            _DataAdvancedOptions = new DataAdvancedOptions();
            DataAdvanced.Children.Add(_DataAdvancedOptions);
            _BurnAdvancedOptions = new AdvancedOptions();
            BurnAdvanced.Children.Add(_BurnAdvancedOptions);
        }

        /// <summary>
        /// The subscription uses an empty property name, so every settings change arrives here.
        /// Only VerifyDiscs is acted on.
        /// </summary>
        private void SettingsPropertyChangedEventHandler(System.Object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "VerifyDiscs")
                NormalizeVerifyDiscsSetting();
        }
        /// <summary>
        /// Example: no BD recorder, so the property is Collapsed, and VerifyDiscs is 1, so it
        /// becomes 2. If that assignment raises another VerifyDiscs change, the handler finds 2 and
        /// stops, so the check does not loop.
        /// </summary>
        private void NormalizeVerifyDiscsSetting()
        {
            if (SafeOptionVisibility == Visibility.Collapsed && Properties.Settings.Default.VerifyDiscs == 1)
                Properties.Settings.Default.VerifyDiscs = 2;
        }
        /// <summary>
        /// This sets up the XAML controls that are bound to the Burn Advanced Settings.
        /// </summary>
        private void _SetupBindings()
        {
            // The VerifyDiscs binding may write a first-run default. This runs before the change
            // handler is subscribed, so that write is normalized by the explicit call in the
            // constructor instead.
            this._SetupCloseDiscsBinding();
            this._SetupRecordTypeBinding();
            this._SetupRecordModeBinding();
            this._SetupFileSystemBinding();
            this._SetupVerifyDiscsBinding();
        }

        private void _SetupCloseDiscsBinding()
        {
            Binding binding = new Binding("CloseDiscs");
            binding.Source = RcData.Properties.Settings.Default;
            binding.Mode = System.Windows.Data.BindingMode.TwoWay;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.Explicit;
            this.DiscOpenCloseRadioList.SetBinding(ListBox.SelectedIndexProperty, binding);
        }

        private void _SetupRecordTypeBinding()
        {
            Binding binding = new Binding("RecordType");
            binding.Source = RcData.Properties.Settings.Default;
            binding.Mode = System.Windows.Data.BindingMode.TwoWay;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.Explicit;
            // The pairing between settings and controls is set here, not by control names:
            // RecordType drives FileSystemCombox2, RecordMode drives ModeCombobox2, and FileSystem
            // drives TypeCombobox2. Each setting stores the selected index.
            this.FileSystemCombox2.SetBinding(ComboBox.SelectedIndexProperty, binding);
        }

        private void _SetupRecordModeBinding()
        {
            Binding binding = new Binding("RecordMode");
            binding.Source = RcData.Properties.Settings.Default;
            binding.Mode = System.Windows.Data.BindingMode.TwoWay;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.Explicit;
            this.ModeCombobox2.SetBinding(ComboBox.SelectedIndexProperty, binding);
        }

        private void _SetupFileSystemBinding()
        {
            Binding binding = new Binding("FileSystem");
            binding.Source = RcData.Properties.Settings.Default;
            binding.Mode = System.Windows.Data.BindingMode.TwoWay;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.Explicit;
            this.TypeCombobox2.SetBinding(ComboBox.SelectedIndexProperty, binding);
        }

        private void _SetupVerifyDiscsBinding()
        {
            Binding binding = new Binding("VerifyDiscs");

            // On first run, set the default verify discs setting
            if (!RcData.Properties.Settings.Default.VerifyDiscsChanged)
            {
                if (MyPlugin.EnableSafestVefiry)
                {
                    RcData.Properties.Settings.Default.VerifyDiscs = 0;
                }
                else
                {
                    RcData.Properties.Settings.Default.VerifyDiscs = 1;
                }
            }

            // The source is attached after the default is written, so the radio list shows the
            // chosen default immediately.
            binding.Source = RcData.Properties.Settings.Default;
            binding.Mode = System.Windows.Data.BindingMode.TwoWay;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.Explicit;
            this.BurnOptionsRadioList.SetBinding(ListBox.SelectedIndexProperty, binding);
        }
        #endregion Constructors


        #region Execute Event Handlers

        /// <summary>
        /// Event handler for the help F1 command event handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdBindingHelp_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            if(e.Parameter is HelpArgs)
            {
                (e.Parameter as HelpArgs).Handled = Valletra.WPF.Utils.Help.LaunchHelp("Data_data_disc.chm::/rc_ddisc_making.html");
            }
        }
        #endregion Execute Event Handlers


        /// <summary>
        /// CLR wrapper over the dependency property. Only the constructor assigns it here, and
        /// NormalizeVerifyDiscsSetting reads it.
        /// </summary>
        public Visibility SafeOptionVisibility
        {
            get { return (Visibility)this.GetValue(SafeOptionVisibility_Property); }
            set { this.SetValue(SafeOptionVisibility_Property, value); }
        }
        #region ISettingsCallback Members

        /// <summary>
        /// Called when the OK button is clicked
        /// </summary>
        public void OnSave()
        {
            // Each selector's pending index is pushed into the settings before the child pages
            // save and before the final Save.
            this.DiscOpenCloseRadioList.GetBindingExpression(ListBox.SelectedIndexProperty).UpdateSource();
            this.FileSystemCombox2.GetBindingExpression(ComboBox.SelectedIndexProperty).UpdateSource();
            this.ModeCombobox2.GetBindingExpression(ComboBox.SelectedIndexProperty).UpdateSource();
            this.TypeCombobox2.GetBindingExpression(ComboBox.SelectedIndexProperty).UpdateSource();
            this.BurnOptionsRadioList.GetBindingExpression(ListBox.SelectedIndexProperty).UpdateSource();

            // DataAdvancedOptions.OnSave also calls Save on the same settings object, so the later
            // Save mainly persists the VerifyDiscsChanged flag set after it.
            this._BurnAdvancedOptions.OnSave();
            this._DataAdvancedOptions.OnSave();

            // Stops _SetupVerifyDiscsBinding from overwriting the user's choice with the first-run
            // default on later page builds.
            RcData.Properties.Settings.Default.VerifyDiscsChanged = true;

            RcData.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Called when the defaults button is clicked.
        /// </summary>
        public void OnRestoreDefaults()
        {
            // The data advanced page's own restore makes this same call on the same settings
            // object, so only the burn page is restored separately.
            PluginMgr.Current.RestoreDefaultSettings(RcData.Properties.Settings.Default);
            this._BurnAdvancedOptions.OnRestoreDefaults();
            // verify discs default is special
            // Not using restore default for it, so we need to recheck.
            if (MyPlugin.EnableSafestVefiry)
            {
                Binding binding = new Binding("VerifyDiscs");
                Properties.Settings.Default.VerifyDiscs = 0;
                binding.Source = RcData.Properties.Settings.Default;
                binding.Mode = System.Windows.Data.BindingMode.TwoWay;
                binding.UpdateSourceTrigger = UpdateSourceTrigger.Explicit;
                this.BurnOptionsRadioList.SetBinding(ListBox.SelectedIndexProperty, binding);                
            }
        }
        #endregion ISettingsCallback Members
    }
}
