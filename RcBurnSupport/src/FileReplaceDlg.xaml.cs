using System;
using System.Windows;
using RcBurnSupport;

namespace Valletra.RCPlugin.RcBurnSupport
{
    /// <summary>
    /// Interaction logic for FileReplaceDlg.xaml: asks whether a file already in the project is
    /// replaced, for it alone or for all that follow.
    /// </summary>
    public partial class FileReplaceDlg : Window
    {
        private FileReplaceDlgResult _Result = FileReplaceDlgResult.None;

        private FileReplaceDlg(string message)
        {
            Owner = System.Windows.Application.Current.MainWindow;
            InitializeComponent();
            MessageText.Text = message;
        }

        public static FileReplaceDlgResult Show(string message)
        {
            FileReplaceDlg dlg = new FileReplaceDlg(message);
            dlg.ShowDialog();
            return dlg._Result;
        }

        // Each button's Tag names its result
        private void OnButton(Object sender, RoutedEventArgs e)
        {
            _Result = (FileReplaceDlgResult)Enum.Parse(typeof(FileReplaceDlgResult), (string)((FrameworkElement)sender).Tag);
            Close();
        }
    }
}
