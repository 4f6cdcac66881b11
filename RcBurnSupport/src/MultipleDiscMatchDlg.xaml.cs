using System;
using System.Windows;
using RCEngineLib;

namespace Valletra.RCPlugin.RcBurnSupport
{
    /// <summary>
    /// Interaction logic for MultipleDiscMatchDlg.xaml
    /// </summary>
    public partial class MultipleDiscMatchDlg : Window
    {
        private MatchedDiscs _MatchedDiscs;

        /// <summary>
        /// Lists every matching disc as "artist - title"; the first one is selected.
        /// </summary>
        public MultipleDiscMatchDlg(MatchedDiscs matchedDiscs)
        {
            Owner = System.Windows.Application.Current.MainWindow;
            InitializeComponent();

            _MatchedDiscs = matchedDiscs;
            for (int i = 0; i < _MatchedDiscs.Count; i++)
            {
                DiscListBox.Items.Add(String.Format("{0} - {1}", _MatchedDiscs.get_Artist(i), _MatchedDiscs.get_Title(i)));
            }
            DiscListBox.SelectedIndex = 0;
        }

        // The selected disc is the one the engine takes for the CD in the drive
        private void OnAccept(Object sender, RoutedEventArgs e)
        {
            if (DiscListBox.SelectedIndex >= 0)
            {
                _MatchedDiscs.Select(DiscListBox.SelectedIndex);
            }
            this.Close();
        }
    }
}
