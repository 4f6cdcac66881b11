// Stand-in for EnginePx / EnginePxClass of the disc-burning engine's COM interop assembly RCEngineLib.
// The engine is a device: this stand-in simulates one recorder drive (see DrivePx.cs); the CD database server is a
// plain file (see CdDatabase.cs). Proxy settings are kept and not used.
using System;
using System.Collections.Generic;
using System.Linq;

namespace RCEngineLib
{
    public delegate void EnginePxDriveEventHandler(DrivePx drive);
    public delegate void EnginePxDeviceChangeEventHandler(bool added, int unitMask);
    public delegate void EnginePxRescannedEventHandler();
    public delegate void EnginePxMatchedMultipleDiscsEventHandler(MatchedDiscs matchedCDs);
    public delegate void EnginePxNoMatchedDiscFoundEventHandler(SubmitDiscPx submitDisc);

    public class EnginePx
    {
        public event EnginePxMatchedMultipleDiscsEventHandler OnMatchedMultipleDiscs;
        public event EnginePxNoMatchedDiscFoundEventHandler OnNoMatchedDiscFound;
        public event EnginePxDeviceChangeEventHandler OnDeviceChange;
        public event EnginePxRescannedEventHandler OnRescannedForDrives;
        public event EnginePxDriveEventHandler OnNoMedia;
        public event EnginePxDriveEventHandler OnNewMedia;
        public event EnginePxDriveEventHandler OnReading;

        // The device is one per machine: every engine object sees the same drives.
        private static readonly List<DrivePx> _Drives = new List<DrivePx>();
        internal static readonly List<EnginePx> _Engines = new List<EnginePx>();
        private readonly EventSink _Sink = new EventSink();
        private bool _Shutdown;

        public EnginePx()
        {
            lock (_Engines)
            {
                _Engines.Add(this);
            }
            ScanForDrives();
        }

        public DrivePx this[int index]
        {
            get { return drive[index]; }
        }

        public IList<DrivePx> drive
        {
            get
            {
                lock (_Drives)
                {
                    return _Drives.AsReadOnly();
                }
            }
        }

        public int DriveCount
        {
            get { return _Drives.Count; }
        }

        /// <summary>True while any disc task of any engine object is running.</summary>
        public bool TaskBusy
        {
            get
            {
                foreach (DrivePx d in drive)
                {
                    if (d.ActiveTask != null)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public bool EnableCancelAutoPlay { get; set; }

        /// <summary>Extra sectors a CD may be written beyond its capacity; 0 is off.</summary>
        public int OverburnCD { get; set; }

        public bool InternetLookupEnabled { get; private set; }
        public bool ProxyEnabled { get; private set; }
        public string ProxyServer { get; private set; }
        public int ProxyPort { get; private set; }

        public void EnableInternetLookup(bool enable)
        {
            InternetLookupEnabled = enable;
            if (enable)
            {
                foreach (DrivePx d in drive)
                {
                    LookUp(d);
                }
            }
        }

        public void EnableProxy(bool enable, string server, int port)
        {
            ProxyEnabled = enable;
            ProxyServer = server;
            ProxyPort = port;
        }

        public int GetDefaultMediaSize(DefaultMediaSizeType type)
        {
            switch (type)
            {
                case DefaultMediaSizeType.eStandardBD: return Medium.CapacityKB(MediaPhysicalType.Px_MPT_BD_R);
                case DefaultMediaSizeType.eStandardHD: return Medium.CapacityKB(MediaPhysicalType.Px_MPT_HD_DVD_R);
                case DefaultMediaSizeType.eStandardDVD: return Medium.CapacityKB(MediaPhysicalType.Px_MPT_DVD_MinusR);
                case DefaultMediaSizeType.eStandardDVDDL: return Medium.CapacityKB(MediaPhysicalType.Px_MPT_DVD_MinusR_DL);
                default: return Medium.CapacityKB(MediaPhysicalType.Px_MPT_CDR);
            }
        }

        /// <summary>Finds the drives (the one simulated recorder) and tells every engine object.</summary>
        public void ScanForDrives()
        {
            lock (_Drives)
            {
                if (_Drives.Count == 0)
                {
                    _Drives.Add(new DrivePx(0));
                }
            }
            RaiseAll(e => e.OnRescannedForDrives, h => h());
        }

        public void Shutdown()
        {
            if (_Shutdown)
            {
                return;
            }
            _Shutdown = true;
            foreach (DrivePx d in drive)
            {
                DiscTaskPx task = d.ActiveTask;
                if (task != null)
                {
                    task.cancel();
                }
            }
            lock (_Engines)
            {
                _Engines.Remove(this);
            }
        }

        #region engine side

        internal static void RaiseMediaChange(DrivePx d, bool newMedia)
        {
            if (newMedia)
            {
                RaiseAll(e => e.OnReading, h => h(d));
                // each engine object that has the lookup on makes its own
                RaiseAll(e => e.InternetLookupEnabled ? e : null, e => e.LookUp(d));
                RaiseAll(e => e.OnNewMedia, h => h(d));
            }
            else
            {
                RaiseAll(e => e.OnNoMedia, h => h(d));
            }
        }

        /// <summary>
        /// Looks the audio CD in the drive up in the CD database: one album names the disc, several are handed to the
        /// user to choose from, none asks for the disc to be submitted.
        /// </summary>
        private void LookUp(DrivePx d)
        {
            Medium m = d.Medium;
            if (d.TrayState != TrayStateType.TrayStateClosed || m == null || m.TrackSeconds == null)
            {
                return;
            }
            string discId = CdDatabase.DiscId(m.TrackSeconds);
            string[][] albums = CdDatabase.Find(discId);
            if (albums == null)
            {
                return;
            }
            if (albums.Length == 1)
            {
                m.Title = albums[0][2];
            }
            else if (albums.Length > 1)
            {
                MatchedDiscs matched = new MatchedDiscs(albums.Select(a => new KeyValuePair<string, string>(a[1], a[2]))) { _Medium = m };
                EnginePxMatchedMultipleDiscsEventHandler handler = OnMatchedMultipleDiscs;
                if (handler != null)
                {
                    _Sink.Raise(() => handler(matched));
                }
            }
            else
            {
                SubmitDiscPx submit = new SubmitDiscPx(m.TrackCount) { _DiscId = discId };
                EnginePxNoMatchedDiscFoundEventHandler handler = OnNoMatchedDiscFound;
                if (handler != null)
                {
                    _Sink.Raise(() => handler(submit));
                }
            }
        }

        private static void RaiseAll<T>(Func<EnginePx, T> which, Action<T> call) where T : class
        {
            EnginePx[] engines;
            lock (_Engines)
            {
                engines = _Engines.ToArray();
            }
            foreach (EnginePx e in engines)
            {
                T handler = which(e);
                if (handler != null)
                {
                    e._Sink.Raise(() => call(handler));
                }
            }
        }

        #endregion
    }

    public class EnginePxClass : EnginePx
    {
    }

    /// <summary>The discs of the CD database that match an audio CD; the user selects one.</summary>
    public class MatchedDiscs
    {
        private readonly List<KeyValuePair<string, string>> _Discs = new List<KeyValuePair<string, string>>();
        /// <summary>The audio CD the choice names.</summary>
        internal Medium _Medium;

        public MatchedDiscs(IEnumerable<KeyValuePair<string, string>> artistAndTitle)
        {
            _Discs.AddRange(artistAndTitle);
            Selected = -1;
        }

        public int Count
        {
            get { return _Discs.Count; }
        }

        public int Selected { get; private set; }

        public string get_Artist(int index)
        {
            return _Discs[index].Key;
        }

        public string get_Title(int index)
        {
            return _Discs[index].Value;
        }

        public void Select(int index)
        {
            if (index < 0 || index >= _Discs.Count)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            Selected = index;
            if (_Medium != null)
            {
                _Medium.Title = get_Title(index);
            }
        }
    }

    /// <summary>Disc details the user submits for an audio CD the CD database does not know.</summary>
    public class SubmitDiscPx
    {
        private readonly string[] _TrackTitles;
        private readonly string[] _TrackArtists;
        internal string _DiscId;

        public SubmitDiscPx(int trackCount)
        {
            _TrackTitles = new string[trackCount];
            _TrackArtists = new string[trackCount];
        }

        public string DiscArtist { get; private set; }
        public string DiscTitle { get; private set; }
        public string DiscGenre { get; private set; }
        public bool Submitted { get; private set; }

        public int GetTrackCount()
        {
            return _TrackTitles.Length;
        }

        public void SetDiscArtist(string artist)
        {
            DiscArtist = artist;
        }

        public void SetDiscTitle(string title)
        {
            DiscTitle = title;
        }

        public void SetDiscGenre(string genre)
        {
            DiscGenre = genre;
        }

        /// <summary>Tracks are numbered from 1.</summary>
        public void SetTrackTitle(int track, string title)
        {
            _TrackTitles[track - 1] = title;
        }

        public void SetTrackArtist(int track, string artist)
        {
            _TrackArtists[track - 1] = artist;
        }

        /// <summary>Hands the entry to the CD database: it is added to the database file, so the next lookup finds it.</summary>
        public void Submit()
        {
            if (string.IsNullOrEmpty(DiscTitle))
            {
                throw new InvalidOperationException("A disc is submitted with its title.");
            }
            CdDatabase.Append(_DiscId, DiscArtist, DiscTitle, DiscGenre, _TrackTitles);
            Submitted = true;
        }
    }
}
