/*
 * Binds five controls of the data advanced-options page to the plugin's static settings object
 * using two-way bindings with explicit updates, so the controls show the current settings but
 * edits stay in the controls. OnSave pushes each control's value into the settings and then
 * persists them. OnRestoreDefaults passes the settings object to the plugin manager for resetting.
 * The help command handler opens this page's help topic when its parameter is a HelpArgs.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using PelvaNia.Framework;

using Valletra.WPF.Utils;
using Valletra.PluginFramework;

namespace RcData
{
    /// <summary>
    /// Advanced Options dialog for the Data Plugin
    /// </summary>
    public partial class DataAdvancedOptions : RcTaskUI, ISettingsCallback
    {
        #region Constructor
        /// <summary>
        /// Default constructor.
        /// </summary>
        public DataAdvancedOptions()
        {
            InitializeComponent();

            // With the Explicit trigger, typing does not change the setting; the value reaches the
            // settings object only when UpdateSource is called in OnSave. Until then, closing the
            // page without saving leaves the setting as it was.
            Binding binding = new Binding("ApplicationID");
            binding.Source = RcData.Properties.Settings.Default;
            binding.Mode = System.Windows.Data.BindingMode.TwoWay;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.Explicit;
            this.ApplicationIDTextBox.SetBinding(TextBox.TextProperty, binding);

            binding = new Binding("PublisherID");
            binding.Source = RcData.Properties.Settings.Default;
            binding.Mode = System.Windows.Data.BindingMode.TwoWay;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.Explicit;
            this.PublisherTextBox.SetBinding(TextBox.TextProperty, binding);

            binding = new Binding("DataPreparer");
            binding.Source = RcData.Properties.Settings.Default;
            binding.Mode = System.Windows.Data.BindingMode.TwoWay;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.Explicit;
            this.DataPreparerTextBox.SetBinding(TextBox.TextProperty, binding);

            binding = new Binding("MasteringDateTime");
            binding.Source = RcData.Properties.Settings.Default;
            binding.Mode = System.Windows.Data.BindingMode.TwoWay;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.Explicit;
            // The setting stores the selected item's position rather than its content, so 0 means
            // the first entry in the list.
            this.MasteringRadioList.SetBinding(ListBox.SelectedIndexProperty, binding);

            binding = new Binding("AutoLoadAppendable");
            binding.Source = RcData.Properties.Settings.Default;
            binding.Mode = System.Windows.Data.BindingMode.TwoWay;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.Explicit;
            this.AutoLoadAppendableCheckBox.SetBinding(CheckBox.IsCheckedProperty, binding);
        }
        #endregion Constructor

        #region Execute Event Handlers

        /// <summary>
        /// Execute event handler for the Help command binding
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdBindingHelp_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Any other parameter type is ignored here. For a HelpArgs, Handled takes LaunchHelp's
            // result for this page's topic.
            if(e.Parameter is HelpArgs)
            {
                (e.Parameter as HelpArgs).Handled = Valletra.WPF.Utils.Help.LaunchHelp("data_copy_options.chm::/RC_data_advanced_options.html");
            }
        }
        #endregion Event Handlers

        #region ISettingsCallback Members

        /// <summary>
        /// Called when the OK button is clicked
        /// </summary>
        public void OnSave()
        {
            // Each control's pending value is copied into the settings before Save, because with
            // explicit bindings nothing else writes edits back. Without these calls, Save would
            // store the old values.
            this.ApplicationIDTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            this.PublisherTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            this.DataPreparerTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            this.MasteringRadioList.GetBindingExpression(ListBox.SelectedIndexProperty).UpdateSource();
            this.AutoLoadAppendableCheckBox.GetBindingExpression(CheckBox.IsCheckedProperty).UpdateSource();

            RcData.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Called when the defaults button is clicked.
        /// </summary>
        public void OnRestoreDefaults()
        {
            PluginMgr.Current.RestoreDefaultSettings(RcData.Properties.Settings.Default);
        }
        #endregion
    }
}
