using System;
using System.Windows;
using System.Windows.Controls;
using Valletra.WPF.Utils;

namespace Valletra.RCPlugin.RcBurnSupport
{
    /// <summary>
    /// Interaction logic for FileListDlg.xaml: lists the files a burn could not take, with a
    /// question or a notice.
    /// </summary>
    public partial class FileListDlg : Window
    {
        private FileListDlgButtons _Buttons;
        private string _HelpTopic;
        private FileListDlgResult _Result;

        /// <summary>
        /// showErrors shows each file's error text; the help button shows only with a help topic.
        /// </summary>
        private FileListDlg(string message, FileListItems items, FileListDlgButtons buttons, string description, bool showErrors, bool showHelp, string helpTopic)
        {
            Owner = System.Windows.Application.Current.MainWindow;
            InitializeComponent();

            _Buttons = buttons;
            _HelpTopic = helpTopic;
            // Closing the window without a button is the answer No, or OK for a notice
            _Result = (FileListDlgButtons.OKOnly == buttons) ? FileListDlgResult.OK : FileListDlgResult.No;

            MessageText.Text = message;
            DescriptionText.Text = description;
            DescriptionText.Visibility = String.IsNullOrEmpty(description) ? Visibility.Collapsed : Visibility.Visible;
            FileList.ItemsSource = items;
            if (!showErrors)
            {
                ((GridView)FileList.View).Columns.Remove(ErrorColumn);
            }
            HelpButton.Visibility = (showHelp && !String.IsNullOrEmpty(helpTopic)) ? Visibility.Visible : Visibility.Collapsed;
            YesButton.Visibility = (FileListDlgButtons.OKOnly == buttons) ? Visibility.Collapsed : Visibility.Visible;
            NoButton.Visibility = YesButton.Visibility;
            OkButton.Visibility = (FileListDlgButtons.OKOnly == buttons) ? Visibility.Visible : Visibility.Collapsed;
        }

        public static FileListDlgResult Show(string message, FileListItems items, FileListDlgButtons buttons)
        {
            return Show(message, items, buttons, String.Empty, true);
        }

        public static FileListDlgResult Show(string message, FileListItems items, FileListDlgButtons buttons, string description, bool showErrors)
        {
            return Show(message, items, buttons, description, showErrors, false, null);
        }

        public static FileListDlgResult Show(string message, FileListItems items, FileListDlgButtons buttons, string description, bool showErrors, bool showHelp, string helpTopic)
        {
            FileListDlg dlg = new FileListDlg(message, items, buttons, description, showErrors, showHelp, helpTopic);
            dlg.ShowDialog();
            return dlg._Result;
        }

        // With custom buttons Yes takes the choice the description offers; with no description it is a plain Yes
        private void OnYes(Object sender, RoutedEventArgs e)
        {
            _Result = (FileListDlgButtons.CustomYesNo == _Buttons && !String.IsNullOrEmpty(DescriptionText.Text)) ? FileListDlgResult.Custom : FileListDlgResult.Yes;
            Close();
        }

        private void OnNo(Object sender, RoutedEventArgs e)
        {
            _Result = FileListDlgResult.No;
            Close();
        }

        private void OnOk(Object sender, RoutedEventArgs e)
        {
            _Result = FileListDlgResult.OK;
            Close();
        }

        private void OnHelp(Object sender, RoutedEventArgs e)
        {
            Help.LaunchHelp(_HelpTopic);
        }
    }
}
