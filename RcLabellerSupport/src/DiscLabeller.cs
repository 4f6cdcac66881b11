using System.Collections.Generic;

namespace Valletra.RCPlugin.RcLabellerSupport
{
    /// <summary>
    /// Represents a track on a CD.
    /// </summary>
    public class Track
    {
        private string _Title = "";
        /// <summary>
        /// Gets or sets the title of the track.
        /// </summary>
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }

        private string _Artist = "";
        /// <summary>
        /// Gets or sets the artist of the track.
        /// </summary>
        public string Artist
        {
            get { return _Artist; }
            set { _Artist = value; }
        }

        private long _Duration;
        /// <summary>
        /// Gets or sets the duration of the track in seconds.
        /// </summary>
        public long Duration
        {
            get { return _Duration; }
            set { _Duration = value; }
        }
    }

    /// <summary>
    /// Generates an image for a disc label.
    /// </summary>
    public class DiscLabeller
    {
        /// <summary>
        /// Gets a value that indicates whether the labeller software is
        /// installed on the system.
        /// </summary>
        public virtual bool IsInstalled
        {
            // The base type reports not installed, so callers only get a working labeller through
            // a subclass that overrides this.
            get { return false; }
        }

        public DiscLabeller()
        {
            // Created here so AddTrack and the subclasses can enumerate the list without a null
            // check; it starts empty, and an empty list yields a label with no tracks.
            _Tracks = new List<Track>();
        }

        private long _FolderCount;
        /// <summary>
        /// Gets or sets the number of folders.
        /// </summary>
        public long FolderCount
        {
            get { return _FolderCount; }
            set { _FolderCount = value; }
        }

        private long _FileCount;
        /// <summary>
        /// Gets or sets the number of files.
        /// </summary>
        public long FileCount
        {
            get { return _FileCount; }
            set { _FileCount = value; }
        }

        private long _DiscSize;
        /// <summary>
        /// Gets or sets the disc size.
        /// </summary>
        public long DiscSize
        {
            get { return _DiscSize; }
            set { _DiscSize = value; }
        }

        private long _DiscDuration;
        /// <summary>
        /// Gets or sets the disc duration in seconds.
        /// </summary>
        public long DiscDuration
        {
            get { return _DiscDuration; }
            set { _DiscDuration = value; }
        }

        private string _DiscTitle = "";
        /// <summary>
        /// Gets or sets the title of the disc.
        /// </summary>
        public string DiscTitle
        {
            get { return _DiscTitle; }
            set { _DiscTitle = value; }
        }

        private string _Artist = "";
        /// <summary>
        /// Gets or sets the artist of the disc.
        /// </summary>
        public string Artist
        {
            get { return _Artist; }
            set { _Artist = value; }
        }

        private string _Description = "";
        /// <summary>
        /// Gets or sets the description of the disc.
        /// </summary>
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        protected List<Track> _Tracks;

        /// <summary>
        /// Adds a track with only the title.
        /// </summary>
        /// <param name="title">The title of the track.</param>
        public void AddTrack(string title)
        {
            // Artist defaults to empty and duration to zero, so an audio label shows this track as
            // 0:00.
            AddTrack(title, "", 0);
        }

        /// <summary>
        /// Adds a track with its title, artist and duration.
        /// </summary>
        /// <param name="title">The title of the track.</param>
        /// <param name="artist">The artist of the track.</param>
        /// <param name="duration">The duration of the track.</param>
        public void AddTrack(string title, string artist, long duration)
        {
            Track track = new Track();
            track.Title = title;
            track.Artist = artist;
            track.Duration = duration;
            // Tracks keep the order they were added in, and duplicate titles are kept as separate
            // entries.
            _Tracks.Add(track);
        }

        /// <summary>
        /// Runs the disc labeller.
        /// </summary>
        public virtual void RunData() {}
        /// <summary>
        /// The base versions do nothing, so calling them on a plain DiscLabeller has no effect.
        /// </summary>
        public virtual void RunAudio() {}
        public virtual void Run() {}
    }
}
