/*
 * Builds an options page that binds the autorun, acoustic alert and overburn settings to the
 * shared settings object, and offers a record cache size plus per-drive CD, DVD and BD recording
 * speeds. Every binding uses an explicit update trigger, so edits stay in the controls until
 * OnSave pushes them, tells the engine service, and saves the settings. Per-drive speeds live in
 * three dictionaries keyed by the drive's StringID. The constructor seeds them from settings, the
 * speed-selection handler overwrites them, and OnSave writes every entry back. The _Setup methods
 * rebuild each combo when the drive selection changes and when the settings raise change
 * notifications.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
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
    /// Interaction logic for AdvancedOptions.xaml
    /// </summary>
    public partial class AdvancedOptions : RcTaskUI, ISettingsCallback
    {
        /// <summary>
        /// Holds the pending CD recording speed for each drive StringID. Only drives reporting
        /// CDRecorder get an entry, and a lookup for any other drive throws KeyNotFoundException,
        /// which the handlers swallow.
        /// </summary>
        private Dictionary<string, int> _CDSpeeds;
        /// <summary>
        /// Same as the CD map, but only for drives reporting DVDRecorder.
        /// </summary>
        private Dictionary<string, int> _DVDSpeeds;
        /// <summary>
        /// Same as the CD map, but only for drives reporting BDRecorder.
        /// </summary>
        private Dictionary<string, int> _BDSpeeds;

        public AdvancedOptions()
        {
            try
            {
                InitializeComponent();

                // The explicit trigger means the checkbox shows the stored value, but edits reach
                // the settings only when OnSave calls UpdateSource. The three bindings below
                // follow the same pattern.
                Binding bindDisableAutorunCheckBox = new Binding("DisableAutorun");
                bindDisableAutorunCheckBox.Source = global::RcBurnSupport.Properties.Settings.Default;
                bindDisableAutorunCheckBox.Mode = BindingMode.TwoWay;
                bindDisableAutorunCheckBox.UpdateSourceTrigger = UpdateSourceTrigger.Explicit;
                DisableAutorunCheckBox.SetBinding(CheckBox.IsCheckedProperty, bindDisableAutorunCheckBox);
                // The checkbox is disabled, so the user cannot change it, though OnSave still
                // pushes whatever IsChecked holds.
                DisableAutorunCheckBox.IsEnabled = false;

                Binding bindEnableAcousticAlertCheckBox = new Binding("EnableAcousticAlert");
                bindEnableAcousticAlertCheckBox.Source = global::RcBurnSupport.Properties.Settings.Default;
                bindEnableAcousticAlertCheckBox.Mode = BindingMode.TwoWay;
                bindEnableAcousticAlertCheckBox.UpdateSourceTrigger = UpdateSourceTrigger.Explicit;
                EnableAcousticAlertCheckBox.SetBinding(CheckBox.IsCheckedProperty, bindEnableAcousticAlertCheckBox);

                Binding bindOverburnCheckBox = new Binding("OverBurn");
                bindOverburnCheckBox.Source = global::RcBurnSupport.Properties.Settings.Default;
                bindOverburnCheckBox.Mode = BindingMode.TwoWay;
                bindOverburnCheckBox.UpdateSourceTrigger = UpdateSourceTrigger.Explicit;
                OverburnCheckBox.SetBinding(CheckBox.IsCheckedProperty, bindOverburnCheckBox);

                Binding bindOverburnSectorsText = new Binding("OverBurnSectors");
                bindOverburnSectorsText.Source = global::RcBurnSupport.Properties.Settings.Default;
                bindOverburnSectorsText.Mode = BindingMode.TwoWay;
                bindOverburnSectorsText.UpdateSourceTrigger = UpdateSourceTrigger.Explicit;
                OverburnSectorsText.SetBinding(TextBox.TextProperty, bindOverburnSectorsText);

                // Starts the cache options at a seed of 32; _SetupRecordCache shows the resulting
                // values.
                _SetupRecordCache(32, global::RcBurnSupport.Properties.Settings.Default.RecordMemCache);

                _CDSpeeds = new Dictionary<string, int>();
                _DVDSpeeds = new Dictionary<string, int>();
                _BDSpeeds = new Dictionary<string, int>();

                // The engine supplies each drive's recorder capabilities, while the drive list
                // resource decides which drives are walked.
                RCEngineLib.EnginePx engine = PluginMgr.Current.ServiceList["RCEngine"].GetService(typeof(RCEngineLib.EnginePxClass)) as RCEngineLib.EnginePx;
                DriveList driveList = this.Resources["MyRecorderList"] as DriveList;

                foreach (DriveItem item in driveList)
                {
                    // A negative EngineIndex has no engine drive behind it, so the item is
                    // skipped.
                    if (item.EngineIndex >= 0)
                    {
                        RCEngineLib.DrivePx drive = engine.drive[item.EngineIndex];
                        if (drive != null)
                        {
                            if (drive.CDRecorder)
                            {
                                // Dictionary.Add throws on a repeated StringID. The outer catch
                                // then logs the error, and the remaining drives are not loaded.
                                _CDSpeeds.Add(drive.StringID, global::RcBurnSupport.Properties.Settings.Default.RecordSpeedCD.GetRecordSpeed(drive.StringID));
                            }

                            if (drive.DVDRecorder)
                            {
                                _DVDSpeeds.Add(drive.StringID, global::RcBurnSupport.Properties.Settings.Default.RecordSpeedDVD.GetRecordSpeed(drive.StringID));
                            }

                            if (drive.BDRecorder)
                            {
                                _BDSpeeds.Add(drive.StringID, global::RcBurnSupport.Properties.Settings.Default.RecordSpeedBD.GetRecordSpeed(drive.StringID));
                            }
                        }
                    }
                }
                // Subscribed last, so a failure earlier in the constructor leaves the page without
                // live updates from settings.
                // A weak subscription, so the static settings object does not keep closed pages alive.
                System.ComponentModel.PropertyChangedEventManager.AddHandler(global::RcBurnSupport.Properties.Settings.Default, Default_PropertyChanged, string.Empty);
            }
            catch (Exception e)
            {
                // The error is logged rather than rethrown, so the page is still created.
                UTrace.TraceOut.Error(e);
            }

            try
            {
                // Selects the first drive. If this throws, the catch below hides all three speed
                // rows.
                DriveCombobox.SelectedIndex = 0;
            }
            catch
            {
                // A null drive makes each _Setup method collapse its label and combo.
                _SetupCDSpeeds(null, 0);
                _SetupDVDSpeeds(null, 0);
                _SetupBDSpeeds(null, 0);
            }
        }

        /// <summary>
        /// Keeps the page in step with settings changed outside it. Only the four property names
        /// below are matched, so any other name, including an empty one, changes nothing.
        /// </summary>
        private void Default_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            DriveList driveList = this.Resources["MyRecorderList"] as DriveList;
            RCEngineLib.DrivePx selectedDrive = null;
            if (driveList != null)
            {
                // Speeds are refreshed only for the currently selected drive; dictionary entries
                // for other drives are left as they are.
                selectedDrive = driveList.GetSelectedDrive();
            }
            if (e.PropertyName == "RecordMemCache")
            {
                _SetupRecordCache(32, global::RcBurnSupport.Properties.Settings.Default.RecordMemCache);
            }
            else if (e.PropertyName == "RecordSpeedCD")
            {
                if (driveList != null && selectedDrive != null)
                {
                    // The stored speed is cached only when the drive records CDs. _SetupCDSpeeds
                    // is still called, so the CD row is hidden for a drive without CD recording.
                    int speed = global::RcBurnSupport.Properties.Settings.Default.RecordSpeedCD.GetRecordSpeed(selectedDrive.StringID);
                    if (selectedDrive.CDRecorder)
                    {
                        _CDSpeeds[selectedDrive.StringID] = speed;
                    }
                    _SetupCDSpeeds(selectedDrive, speed);
                }
            }
            else if (e.PropertyName == "RecordSpeedDVD")
            {
                if (driveList != null && selectedDrive != null)
                {
                    int speed = global::RcBurnSupport.Properties.Settings.Default.RecordSpeedDVD.GetRecordSpeed(selectedDrive.StringID);
                    if (selectedDrive.DVDRecorder)
                    {
                        _DVDSpeeds[selectedDrive.StringID] = speed;
                    }
                    _SetupDVDSpeeds(selectedDrive, speed);
                }
            }
            else if (e.PropertyName == "RecordSpeedBD")
            {
                if (driveList != null && selectedDrive != null)
                {
                    int speed = global::RcBurnSupport.Properties.Settings.Default.RecordSpeedBD.GetRecordSpeed(selectedDrive.StringID);
                    if (selectedDrive.BDRecorder)
                    {
                        _BDSpeeds[selectedDrive.StringID] = speed;
                    }
                    _SetupBDSpeeds(selectedDrive, speed);
                }
            }
        }

        /// <summary>
        /// Handled takes whatever LaunchHelp returns for the help page.
        /// </summary>
        private void cmdBindingHelp_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (e.Parameter != null && e.Parameter is HelpArgs)
            {
                (e.Parameter as HelpArgs).Handled = Help.LaunchHelp(@"RC_Online_Help.chm::/RC_main_options_general.html");
            }
        }
        void _OnDriveSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only the first newly selected item is used; a change that only removes items does
            // nothing.
            if (e.AddedItems.Count > 0)
            {
                DriveItem selItem = e.AddedItems[0] as DriveItem;
                RCEngineLib.EnginePx engine = PluginMgr.Current.ServiceList["RCEngine"].GetService(typeof(RCEngineLib.EnginePxClass)) as RCEngineLib.EnginePx;
                RCEngineLib.DrivePx selectedDrive = engine.drive[selItem.EngineIndex];
                // Zero remains when the drive lacks that recorder type or has no cached entry.
                // Unless a listed speed equals 0, the combo then falls back to the max-speed entry
                // at index 0.
                int cdSpeed = 0;
                int dvdSpeed = 0;
                int bdSpeed = 0;
                // Each lookup has its own try, so a missing key for one media type does not block
                // the other two.
                try
                {
                    if (selectedDrive.CDRecorder)
                    {
                        cdSpeed = _CDSpeeds[selectedDrive.StringID];
                    }
                }
                catch
                {
                }
                try
                {
                    if (selectedDrive.DVDRecorder)
                    {
                        dvdSpeed = _DVDSpeeds[selectedDrive.StringID];
                    }
                }
                catch
                {
                }
                try
                {
                    if (selectedDrive.BDRecorder)
                    {
                        bdSpeed = _BDSpeeds[selectedDrive.StringID];
                    }
                }
                catch
                {
                }

                _SetupCDSpeeds(selectedDrive, cdSpeed);
                _SetupDVDSpeeds(selectedDrive, dvdSpeed);
                _SetupBDSpeeds(selectedDrive, bdSpeed);
            }
        }

        /// <summary>
        /// Copies the values shown in the three speed combos into the dictionaries for the
        /// currently selected drive. Nothing reaches the settings until OnSave.
        /// </summary>
        void _OnSpeedSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            RCEngineLib.EnginePx engine = PluginMgr.Current.ServiceList["RCEngine"].GetService(typeof(RCEngineLib.EnginePxClass)) as RCEngineLib.EnginePx;            
            DriveItem selItem = (DriveItem)DriveCombobox.SelectedItem;
            if (selItem != null)
            {
                RCEngineLib.DrivePx selectedDrive = engine.drive[selItem.EngineIndex];
                try
                {
                    if (CDCombobox.SelectedValue != null && selectedDrive.CDRecorder)
                    {
                        // The items are the KeyValuePair entries built by _SetupCDSpeeds, so Value
                        // is the engine speed, or int.MinValue for the max-speed entry.
                        KeyValuePair<string, int> idValue = (KeyValuePair<string, int>)CDCombobox.SelectedValue;
                        // The indexer adds the drive if it is absent and otherwise replaces its
                        // speed.
                        _CDSpeeds[selectedDrive.StringID] = idValue.Value;
                    }
                }
                catch
                {
                }
                try
                {
                    if (DVDCombobox.SelectedValue != null && selectedDrive.DVDRecorder)
                    {
                        KeyValuePair<string, int> idValue = (KeyValuePair<string, int>)DVDCombobox.SelectedValue;
                        _DVDSpeeds[selectedDrive.StringID] = idValue.Value;
                    }
                }
                catch
                {
                }
                try
                {
                    if (BDCombobox.SelectedValue != null && selectedDrive.BDRecorder)
                    {
                        KeyValuePair<string, int> idValue = (KeyValuePair<string, int>)BDCombobox.SelectedValue;
                        _BDSpeeds[selectedDrive.StringID] = idValue.Value;
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The order matters. Bindings are pushed to the settings first so the engine service reads
        /// current values; then the cache size and speeds are set, and one Save at the end persists
        /// everything.
        /// </summary>
        public void OnSave()
        {
            // Update disable autorun before engine services uses autorun
            DisableAutorunCheckBox.GetBindingExpression(CheckBox.IsCheckedProperty).UpdateSource();
            EnableAcousticAlertCheckBox.GetBindingExpression(CheckBox.IsCheckedProperty).UpdateSource();
            OverburnCheckBox.GetBindingExpression(CheckBox.IsCheckedProperty).UpdateSource();
            OverburnSectorsText.GetBindingExpression(TextBox.TextProperty).UpdateSource();

            // The null-conditional skips the engine update when the service list returns no entry.
            RCEngineService engineService = PluginMgr.Current.ServiceList["RCEngine"]?.GetService(typeof(RCEngineService)) as RCEngineService;
            if (engineService != null)
            {
                // Update engine with AutoRun setting
                engineService.SetAdvancedOptions();
            }

            // The items come from _SetupRecordCache, so Value is one of its seven computed cache
            // sizes.
            KeyValuePair<string, int> idValue = (KeyValuePair<string, int>)RecordCacheCombo.SelectedValue;
            global::RcBurnSupport.Properties.Settings.Default.RecordMemCache = idValue.Value;

            // Every cached drive is written, not only the selected one, so choices made for
            // several drives in one visit are all kept.
            foreach (KeyValuePair<string, int> driveSpeed in _CDSpeeds)
            {
                global::RcBurnSupport.Properties.Settings.Default.RecordSpeedCD.SetRecordSpeed(driveSpeed.Key, driveSpeed.Value);
            }

            foreach (KeyValuePair<string, int> driveSpeed in _DVDSpeeds)
            {
                global::RcBurnSupport.Properties.Settings.Default.RecordSpeedDVD.SetRecordSpeed(driveSpeed.Key, driveSpeed.Value);
            }

            foreach (KeyValuePair<string, int> driveSpeed in _BDSpeeds)
            {
                global::RcBurnSupport.Properties.Settings.Default.RecordSpeedBD.SetRecordSpeed(driveSpeed.Key, driveSpeed.Value);
            }

            global::RcBurnSupport.Properties.Settings.Default.Save();
        }

        public void OnRestoreDefaults()
        {
            // If the restore raises change notifications, the bound controls pick up the restored
            // values, and Default_PropertyChanged rebuilds the cache and speed combos.
            PluginMgr.Current.RestoreDefaultSettings(global::RcBurnSupport.Properties.Settings.Default);
        }

        /// <summary>
        /// Fills the cache combo with seven sizes, doubling the seed each pass, and selects the
        /// entry equal to targetCache.
        /// </summary>
        private void _SetupRecordCache(int cacheSeed, int targetCache)
        {
            // Add all the options to the list.
            RecordCacheCombo.Items.Clear();
            RecordCacheCombo.DisplayMemberPath = "Key";

            // Select the target record cache, by default, first item is selected.
            int selectedIndex = 0;
            for (int i = 0; i < 7; i++)
            {
                // The multiplication runs before the division, so nothing truncates. A seed of 32
                // gives 32 * 38400 / 1024 = 1200, and later passes give 2400, 4800, 9600, 19200,
                // 38400 and 76800.
                int cache = cacheSeed * (75 * 512) / 1024;
                KeyValuePair<string, int> idValue = new KeyValuePair<string, int>(DiscTaskHelper.FormatKB(cache), cache);
                int index = RecordCacheCombo.Items.Add(idValue);
                // If targetCache matches none of the seven values, the first entry (1200) stays
                // selected.
                if (targetCache == cache)
                {
                    selectedIndex = index;
                }

                cacheSeed *= 2;
            }

            RecordCacheCombo.SelectedIndex = selectedIndex;
        }

        /// <summary>
        /// Rebuilds the CD speed combo for a drive and selects targetSpeed. A null drive, or one
        /// that is not a CD recorder, hides the row and leaves the old items in the combo.
        /// </summary>
        private void _SetupCDSpeeds(RCEngineLib.DrivePx drive, int targetSpeed)
        {
            if (drive != null && !drive.CDRecorder)
            {
                drive = null;
            }

            if (drive != null)
            {
                // For each speed, add it to the available speed tags
                int selectedIndex = 0;
                CDCombobox.Items.Clear();
                CDCombobox.DisplayMemberPath = "Key";

                // int.MinValue marks the max-speed entry. It is always first, so index 0 is the
                // fallback when targetSpeed matches no listed speed.
                KeyValuePair<string, int> idValue = new KeyValuePair<string, int>(Properties.Resources.BurnSupport_MaxSpeed, int.MinValue);
                CDCombobox.Items.Add(idValue);

                Array speeds = drive.get_DisplayMediaSpeeds(RCEngineLib.DisplayMediaSpeedsType.kDisplayCdSpeeds);
                foreach (int speed in speeds)
                {
                    // The display text comes from a resource format, while Value keeps the raw
                    // engine speed so it can be saved and matched later.
                    idValue = new KeyValuePair<string, int>(Properties.Resources.BurnSupport_SpeedMultiplierFormat(speed), speed);
                    int index = CDCombobox.Items.Add(idValue);
                    if (speed == targetSpeed)
                    {
                        selectedIndex = index;
                    }
                }

                CDCombobox.SelectedIndex = selectedIndex;
            }

            // Also, selectively show this combo
            CDLabel.Visibility = (drive == null) ? Visibility.Collapsed : Visibility.Visible;
            CDCombobox.Visibility = (drive == null) ? Visibility.Collapsed : Visibility.Visible;
        }

        /// <summary>
        /// Follows the same flow as _SetupCDSpeeds, but for DVD recorders, and builds the speed
        /// labels here.
        /// </summary>
        private void _SetupDVDSpeeds(RCEngineLib.DrivePx drive, int targetSpeed)
        {
            if (drive != null && !drive.DVDRecorder)
            {
                drive = null;
            }

            if (drive != null)
            {
                // For each speed, add it to the available speed tags
                int selectedIndex = 0;
                DVDCombobox.Items.Clear();
                DVDCombobox.DisplayMemberPath = "Key";

                KeyValuePair<string, int> idValue = new KeyValuePair<string, int>(Properties.Resources.BurnSupport_MaxSpeed, int.MinValue);
                DVDCombobox.Items.Add(idValue);

                Array speeds = drive.get_DisplayMediaSpeeds(RCEngineLib.DisplayMediaSpeedsType.kDisplayDvdSpeeds);
                // A freshly created NumberFormatInfo is culture-independent, so the label uses a
                // period as the decimal separator whatever the user's locale.
                NumberFormatInfo nfi = new NumberFormatInfo();
                nfi.NumberDecimalDigits = 1;
                foreach (int speed in speeds)
                {
                    // The engine value is divided by 100 and shown with one decimal, so 400
                    // becomes 4.0x and 1650 becomes 16.5x.
                    string displaySpeed = string.Format(nfi, "{0:N}x", speed / 100.0f);
                    idValue = new KeyValuePair<string, int>(displaySpeed, speed);
                    int index = DVDCombobox.Items.Add(idValue);
                    if (speed == targetSpeed)
                    {
                        selectedIndex = index;
                    }
                }

                DVDCombobox.SelectedIndex = selectedIndex;
            }

            // Also, selectively show this combo
            DVDLabel.Visibility = (drive == null) ? Visibility.Collapsed : Visibility.Visible;
            DVDCombobox.Visibility = (drive == null) ? Visibility.Collapsed : Visibility.Visible;
        }

        /// <summary>
        /// Follows the same flow as _SetupDVDSpeeds, for BD recorders and the BD speed list.
        /// </summary>
        private void _SetupBDSpeeds(RCEngineLib.DrivePx drive, int targetSpeed)
        {
            if (drive != null && !drive.BDRecorder)
            {
                drive = null;
            }

            if (drive != null)
            {
                // For each speed, add it to the available speed tags
                int selectedIndex = 0;
                BDCombobox.Items.Clear();
                BDCombobox.DisplayMemberPath = "Key";

                KeyValuePair<string, int> idValue = new KeyValuePair<string, int>(Properties.Resources.BurnSupport_MaxSpeed, int.MinValue);
                BDCombobox.Items.Add(idValue);

                Array speeds = drive.get_DisplayMediaSpeeds(RCEngineLib.DisplayMediaSpeedsType.kDisplayBDSpeeds);
                NumberFormatInfo nfi = new NumberFormatInfo();
                nfi.NumberDecimalDigits = 1;
                foreach (int speed in speeds)
                {
                    // Uses the same scaling, so 600 is shown as 6.0x.
                    string displaySpeed = string.Format(nfi, "{0:N}x", speed / 100.0f);
                    idValue = new KeyValuePair<string, int>(displaySpeed, speed);
                    int index = BDCombobox.Items.Add(idValue);
                    if (speed == targetSpeed)
                    {
                        selectedIndex = index;
                    }
                }

                BDCombobox.SelectedIndex = selectedIndex;
            }

            // Also, selectively show this combo
            BDLabel.Visibility = (drive == null) ? Visibility.Collapsed : Visibility.Visible;
            BDCombobox.Visibility = (drive == null) ? Visibility.Collapsed : Visibility.Visible;
        }
    }
}
