/*
 * Collects album details for a disc and hands them to a SubmitDiscPx engine object. The
 * constructor fills the genre combo box and builds one placeholder TrackInfo per track that the
 * engine reports, and the window shows that list through the TrackInfoContainer dependency
 * property. While the user edits, changing the album artist also renames every track still
 * carrying the previous album artist. OnSubmit writes the artist, title, genre and track data back
 * to the engine, calls Submit and closes the window, and OnCancel closes it without writing
 * anything.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using RCEngineLib;
using Valletra.WPF.Windows.Controls;

namespace Valletra.RCPlugin.RcBurnSupport
{
    /// <summary>
    /// Interaction logic for SubmitDiscDlg.xaml
    /// </summary>
    public partial class SubmitDiscDlg : Window
    {
        /// <summary>
        /// The container is held in a dependency property rather than a plain field, so bindings in
        /// the window's markup can read the track list.
        /// </summary>
        public static DependencyProperty TrackInfoContainerProperty = DependencyProperty.Register("TrackInfoContainer", typeof(TrackInfoContainer), typeof(SubmitDiscDlg));
        
        private RCEngineLib.SubmitDiscPx _SubmitDiscPx = null;
        private TrackInfoContainer _TrackInfoContainer
        {
            get { return (TrackInfoContainer)GetValue(TrackInfoContainerProperty); }
            set { SetValue(TrackInfoContainerProperty, value); }
        }
        /// <summary>
        /// Remembers the album artist that tracks were last set to, so later artist edits can tell
        /// which tracks still follow the album artist.
        /// </summary>
        private string _LastArtistName;        

        public SubmitDiscDlg(RCEngineLib.SubmitDiscPx discPx)
        {
            Owner = System.Windows.Application.Current.MainWindow;
            // Must run before the named controls ArtistEditor and GenreSelector are used below,
            // since they are not set until the markup is loaded.
            InitializeComponent();

            _SubmitDiscPx = discPx;
            // Created before InitializeTrackList runs, because that method does nothing while the
            // container is null.
            _TrackInfoContainer = new TrackInfoContainer();
            ArtistEditor.LostKeyboardFocus += new KeyboardFocusChangedEventHandler(OnArtistFinishedEditing);
            // Starts equal to the artist given to every placeholder track, so the first album
            // artist the user enters is copied to all tracks.
            _LastArtistName = PelvaNia.Properties.Resources.RcsUnknownArtist;
            
            InitializeGenreList();
            InitializeTrackList();           
        }

        /// <summary>
        /// Does nothing, and leaves the dialog open, unless both the artist and album boxes hold
        /// text. The genre is sent only when an item is selected, because no item is preselected.
        /// </summary>
        public void OnSubmit(Object sender, RoutedEventArgs e)
        {
            if (!String.IsNullOrEmpty(ArtistEditor.Text) && !String.IsNullOrEmpty(AlbumEditor.Text))
            {
                _SubmitDiscPx.SetDiscArtist(ArtistEditor.Text);
                _SubmitDiscPx.SetDiscTitle(AlbumEditor.Text);
                Genre genre = GenreSelector.SelectedItem as Genre;
                if (genre != null)
                {
                    _SubmitDiscPx.SetDiscGenre(genre.GetGenreID());
                }

                int numTrackInfo = _TrackInfoContainer.Count;
                // Track data is copied only when the list still has exactly as many entries as the
                // engine has tracks, so indexes cannot go past the engine's track count.
                if (numTrackInfo > 0 && _SubmitDiscPx.GetTrackCount() == numTrackInfo)
                {
                    // Engine track indexes start at 1, so the first list entry goes to track 1.
                    int count = 1;
                    foreach (TrackInfo trackInfo in _TrackInfoContainer)
                    {
                        _SubmitDiscPx.SetTrackTitle(count, trackInfo._Title);
                        _SubmitDiscPx.SetTrackArtist(count, trackInfo._Artist);
                        count++;
                    }
                }

                try
                {
                    _SubmitDiscPx.Submit();
                }
                catch
                {
                    // Suppressing any exception just in case if submit to FreeDB doesn't return any result.
                }
                // Reached whether or not Submit threw, so the window closes after every attempt
                // that gets this far.
                this.Close();
            }
        }
        public void OnCancel(Object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each entry pairs a localized display name with a fixed English name, and entries are
        /// added in a fixed alphabetical order.
        /// </summary>
        private void InitializeGenreList()
        {
            GenreSelector.Items.Add(new Genre(Valletra.RCPlugin.RcBurnSupport.Properties.Resources.BurnSupport_Genre_AvantGarde, "Avant-Garde"));
            GenreSelector.Items.Add(new Genre(Valletra.RCPlugin.RcBurnSupport.Properties.Resources.BurnSupport_Genre_Blues, "Blues"));
            GenreSelector.Items.Add(new Genre(Valletra.RCPlugin.RcBurnSupport.Properties.Resources.BurnSupport_Genre_Children, "Children"));
            GenreSelector.Items.Add(new Genre(Valletra.RCPlugin.RcBurnSupport.Properties.Resources.BurnSupport_Genre_Classical, "Classical"));
            GenreSelector.Items.Add(new Genre(Valletra.RCPlugin.RcBurnSupport.Properties.Resources.BurnSupport_Genre_Comedy, "Comedy"));
            GenreSelector.Items.Add(new Genre(Valletra.RCPlugin.RcBurnSupport.Properties.Resources.BurnSupport_Genre_Country, "Country"));
            GenreSelector.Items.Add(new Genre(Valletra.RCPlugin.RcBurnSupport.Properties.Resources.BurnSupport_Genre_Easy, "Easy"));
            GenreSelector.Items.Add(new Genre(Valletra.RCPlugin.RcBurnSupport.Properties.Resources.BurnSupport_Genre_Electronica, "Electronica"));
            GenreSelector.Items.Add(new Genre(Valletra.RCPlugin.RcBurnSupport.Properties.Resources.BurnSupport_Genre_Folk, "Folk"));
            GenreSelector.Items.Add(new Genre(Valletra.RCPlugin.RcBurnSupport.Properties.Resources.BurnSupport_Genre_Holiday, "Holiday"));
            GenreSelector.Items.Add(new Genre(Valletra.RCPlugin.RcBurnSupport.Properties.Resources.BurnSupport_Genre_International, "International"));
            GenreSelector.Items.Add(new Genre(Valletra.RCPlugin.RcBurnSupport.Properties.Resources.BurnSupport_Genre_Jazz, "Jazz"));
            GenreSelector.Items.Add(new Genre(Valletra.RCPlugin.RcBurnSupport.Properties.Resources.BurnSupport_Genre_Latin, "Latin"));
            GenreSelector.Items.Add(new Genre(Valletra.RCPlugin.RcBurnSupport.Properties.Resources.BurnSupport_Genre_NewAge, "NewAge"));
            GenreSelector.Items.Add(new Genre(Valletra.RCPlugin.RcBurnSupport.Properties.Resources.BurnSupport_Genre_Pop, "Pop"));
            GenreSelector.Items.Add(new Genre(Valletra.RCPlugin.RcBurnSupport.Properties.Resources.BurnSupport_Genre_RAndB, "R&B"));
            GenreSelector.Items.Add(new Genre(Valletra.RCPlugin.RcBurnSupport.Properties.Resources.BurnSupport_Genre_Rap, "Rap"));
            GenreSelector.Items.Add(new Genre(Valletra.RCPlugin.RcBurnSupport.Properties.Resources.BurnSupport_Genre_Reggae, "Reggae"));
            GenreSelector.Items.Add(new Genre(Valletra.RCPlugin.RcBurnSupport.Properties.Resources.BurnSupport_Genre_Religious, "Religious"));
            GenreSelector.Items.Add(new Genre(Valletra.RCPlugin.RcBurnSupport.Properties.Resources.BurnSupport_Genre_Stage, "Stage"));
            GenreSelector.Items.Add(new Genre(Valletra.RCPlugin.RcBurnSupport.Properties.Resources.BurnSupport_Genre_Vocal, "Vocal"));
        }
        /// <summary>
        /// For an engine reporting 3 tracks, this adds entries titled with the track resource
        /// followed by 1, 2 and 3, each with the unknown-artist text. A track count of zero or less
        /// leaves the list empty.
        /// </summary>
        private void InitializeTrackList()
        {
            if (null != _SubmitDiscPx && null != _TrackInfoContainer)
            {
                int numTracks = _SubmitDiscPx.GetTrackCount();
                if (numTracks > 0)
                {
                    for (int i = 0; i < numTracks; i++)
                    {
                        _TrackInfoContainer.Add(new TrackInfo(String.Format("{0} {1}", PelvaNia.Properties.Resources.RcsTrack, i + 1), PelvaNia.Properties.Resources.RcsUnknownArtist));
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the artist box loses keyboard focus. For example, if the user enters Alpha,
        /// tracks still set to the unknown artist become Alpha; if the user later changes it to
        /// Beta, tracks still set to Alpha become Beta, while tracks given their own artist stay
        /// unchanged. An empty box leaves everything untouched.
        /// </summary>
        private void OnArtistFinishedEditing(Object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!String.IsNullOrEmpty(ArtistEditor.Text))
            {
                // Tracks still carrying the previous album artist follow the new album artist.
                foreach (TrackInfo trackInfo in _TrackInfoContainer)
                {
                    if (trackInfo.Artist == _LastArtistName)
                    {
                        trackInfo.Artist = ArtistEditor.Text;
                    }
                }
                // Updated only after the loop, so the comparison above uses the artist from before
                // this edit.
                _LastArtistName = ArtistEditor.Text;
            }
        }
    }
}
