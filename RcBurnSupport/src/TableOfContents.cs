/*
 * Observable list of a disc's tracks and the track items it holds. Adding or removing tracks
 * notifies bound views through the collection. Each TrackInfo raises PropertyChanged when Title or
 * Artist is set, so bound text refreshes.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;


namespace Valletra.RCPlugin.RcBurnSupport
{ 
    //Container for tracks of disc
    public class TrackInfoContainer : ObservableCollection<TrackInfo> 
    {
        public TrackInfoContainer()
            : base()
        {

        }
    };


    //Individual track
    public class TrackInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// These fields are public, so writing them directly, as the constructor does, raises no
        /// PropertyChanged.
        /// </summary>
        public string _Title;
        public string _Artist;

        public string Title
        {
            get
            {
                return _Title;
            }
            set 
            {
                // The notification fires on every set, even when the new value equals the old one.
                _Title = value;
                this.OnPropertyChanged("Title");
            }
        }

        public string Artist
        {
            get
            {
                return _Artist;
            }
            set
            {
                _Artist = value;
                this.OnPropertyChanged("Artist");
            }
        }

        public TrackInfo(string title, string artist)
        {
            _Title = title;
            _Artist = artist;

        }



        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string property)
        {
            if (null != this.PropertyChanged)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }
    }

}
