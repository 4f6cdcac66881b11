// Stand-in for DrivePx, DiscPx and DiscPxClass of the disc-burning engine's COM interop assembly RCEngineLib.
// The device simulated: one CD/DVD/BD recorder holding a blank DVD-RW. Opening the tray leaves the disc in it
// (the drive then reports no media); closing it reads the disc again. When a task asks for media and the user
// answers OK, a disc that still does not suit is taken as swapped for a new blank disc of the kind asked for.
// When RCENGINE_AUDIO_CD is set, the drive starts with the audio CD that file describes instead (see CdDatabase.cs).
using System;
using System.Collections.Generic;

namespace RCEngineLib
{
    public class DrivePx
    {
        private readonly int _Index;
        private Medium _Medium = CdDatabase.ReadAudioCD() ?? new Medium(Medium.DefaultType);
        private TrayStateType _TrayState = TrayStateType.TrayStateClosed;

        internal DrivePx(int index)
        {
            _Index = index;
        }

        /// <summary>The task that is using the drive, null when it is free.</summary>
        internal DiscTaskPx ActiveTask;

        public int index
        {
            get { return _Index; }
        }

        public string Path
        {
            get { return string.Format("{0}:\\", (char)('R' + _Index)); }
        }

        public string Description
        {
            get { return GetDescription(null); }
        }

        public string GetDescription(string language)
        {
            return string.Format("{0}: Simulated CD/DVD/BD Recorder", (char)('R' + _Index));
        }

        /// <summary>Identifies the drive model for per-drive settings.</summary>
        public string StringID
        {
            get { return "SIMULATED_RECORDER_" + _Index; }
        }

        public bool IsAvailable(out string reason)
        {
            DiscTaskPx task = ActiveTask;
            reason = (task != null) ? task.Description : string.Empty;
            return task == null;
        }

        public DiscPx get_Disc(DiscInfoType infoType)
        {
            lock (this)
            {
                if (_TrayState != TrayStateType.TrayStateClosed || _Medium == null)
                {
                    return new DiscPxClass();
                }
                return new DiscPx(_Medium);
            }
        }

        public void Eject(bool wait)
        {
            lock (this)
            {
                if (_TrayState == TrayStateType.TrayStateOpen)
                {
                    return;
                }
                _TrayState = TrayStateType.TrayStateOpen;
            }
            EnginePx.RaiseMediaChange(this, false);
        }

        public void Close(bool wait)
        {
            lock (this)
            {
                if (_TrayState == TrayStateType.TrayStateClosed)
                {
                    return;
                }
                _TrayState = TrayStateType.TrayStateClosed;
            }
            EnginePx.RaiseMediaChange(this, _Medium != null);
        }

        /// <summary>Locks the drive for the application.</summary>
        public bool Lock { get; set; }

        /// <summary>Locks the tray against the eject button.</summary>
        public bool LockTray { get; set; }

        public TrayStateType TrayState
        {
            get { return _TrayState; }
        }

        public RecordableMedia SupportedMedia
        {
            get
            {
                return RecordableMedia.Px_CDRecordable | RecordableMedia.Px_CDReWritable | RecordableMedia.Px_CDROM |
                    RecordableMedia.Px_DVDROM | RecordableMedia.Px_DVDRAM | RecordableMedia.Px_DVDDashR | RecordableMedia.Px_DVDDashRW |
                    RecordableMedia.Px_DVDR_DL | RecordableMedia.Px_DVDPlusR | RecordableMedia.Px_DVDPlusRW | RecordableMedia.Px_DVDPlusR_DL |
                    RecordableMedia.Px_BD_R | RecordableMedia.Px_BD_RE | RecordableMedia.Px_BD_ROM;
            }
        }

        public bool Recorder { get { return true; } }
        public bool CDRecorder { get { return true; } }
        public bool DVDRecorder { get { return true; } }
        public bool DVD9Recorder { get { return true; } }
        public bool BDRecorder { get { return true; } }
        public bool DVDMinus9Fmt4Recorder { get { return true; } }

        /// <summary>The write speeds (as multiples) the drive offers for a media family, fastest first.</summary>
        public Array get_DisplayMediaSpeeds(DisplayMediaSpeedsType type)
        {
            switch (type)
            {
                case DisplayMediaSpeedsType.kDisplayCdSpeeds: return new int[] { 48, 32, 24, 16, 8, 4 };
                // DVD and BD speeds are given in hundredths: 1600 is 16x
                case DisplayMediaSpeedsType.kDisplayDvdSpeeds: return new int[] { 1600, 800, 400, 200 };
                default: return new int[] { 600, 400, 200 };
            }
        }

        #region engine side

        /// <summary>The disc in the tray (null when empty), whether or not the tray is closed.</summary>
        internal Medium Medium
        {
            get { return _Medium; }
        }

        /// <summary>The user has put a new blank disc of the kind asked for in and the tray is closed.</summary>
        internal void SwapInBlankDisc(MediaPhysicalType type)
        {
            lock (this)
            {
                _Medium = new Medium(type);
                _TrayState = TrayStateType.TrayStateClosed;
            }
            EnginePx.RaiseMediaChange(this, true);
        }

        #endregion
    }

    /// <summary>What the drive reports of the disc in it at the time it was asked.</summary>
    public class DiscPx
    {
        public DiscPx()
        {
            PhysicalType = MediaPhysicalType.Px_MPT_NoMedia;
            LogicalType = MediaLogicalType.Px_MLT_None;
            title = string.Empty;
            VolumeLabel = string.Empty;
        }

        internal DiscPx(Medium m)
        {
            lock (m)
            {
                Valid = true;
                PhysicalType = m.PhysicalType;
                LogicalType = m.LogicalType;
                Free = m.FreeSectors;
                Used = m.UsedSectors;
                TrackCount = m.TrackCount;
                AtOnceType = m.AtOnceType;
                VolumeLabel = m.VolumeLabel ?? string.Empty;
            }
            title = m.Title ?? string.Empty;
            MediaPhysicalType t = PhysicalType;
            CD = t == MediaPhysicalType.Px_MPT_CDROM || t == MediaPhysicalType.Px_MPT_CDR || t == MediaPhysicalType.Px_MPT_CDRW;
            DVD9 = t == MediaPhysicalType.Px_MPT_DVD_MinusR_DL || t == MediaPhysicalType.Px_MPT_DVD_PlusR_DL;
            DVD = !DVD9 && t >= MediaPhysicalType.Px_MPT_DVDROM && t <= MediaPhysicalType.Px_MPT_DVDRAM;
            BD = t >= MediaPhysicalType.Px_MPT_BD_R && t <= MediaPhysicalType.Px_MPT_BD_ROM;
            // a BD disc reports itself as HD too
            HD = BD || (t >= MediaPhysicalType.Px_MPT_HD_DVD_R && t <= MediaPhysicalType.Px_MPT_HD_DVD_ROM);
            Erasable = Medium.IsErasable(t);
            RWCompatible = Medium.IsRecordable(t);
        }

        public bool Valid { get; private set; }
        public bool Blank { get { return LogicalType == MediaLogicalType.Px_MLT_Blank; } }
        public bool Erasable { get; private set; }
        public bool RWCompatible { get; private set; }
        public bool CD { get; private set; }
        public bool DVD { get; private set; }
        public bool DVD9 { get; private set; }
        public bool BD { get; private set; }
        public bool HD { get; private set; }
        public MediaPhysicalType PhysicalType { get; private set; }
        public MediaLogicalType LogicalType { get; private set; }
        /// <summary>Free 2 KB sectors.</summary>
        public int Free { get; private set; }
        /// <summary>Used 2 KB sectors.</summary>
        public int Used { get; private set; }
        public int FreeKB { get { return Free * 2; } }
        public int UsedKB { get { return Used * 2; } }
        public int TrackCount { get; private set; }
        public RecordType AtOnceType { get; private set; }
        /// <summary>Album title of an audio disc, as the CD database lookup found it.</summary>
        public string title { get; private set; }
        /// <summary>Playing time of an audio disc (75 sectors a second).</summary>
        public int UsedSeconds { get { return (Used + 74) / 75; } }
        public string VolumeLabel { get; private set; }
    }

    /// <summary>A disc object that describes no valid disc.</summary>
    public class DiscPxClass : DiscPx
    {
    }

    /// <summary>The disc itself: its type, space, sessions and the files recorded on it.</summary>
    internal class Medium
    {
        public const MediaPhysicalType DefaultType = MediaPhysicalType.Px_MPT_DVD_MinusRW;

        public MediaPhysicalType PhysicalType;
        public MediaLogicalType LogicalType = MediaLogicalType.Px_MLT_Blank;
        public int CapacitySectors;
        public int UsedSectors;
        public int TrackCount;
        public RecordType AtOnceType = RecordType.Px_DiscAtOnce;
        public string VolumeLabel = string.Empty;
        /// <summary>Track lengths in seconds of an audio CD, and its album title; null on other discs.</summary>
        public int[] TrackSeconds;
        public string Title;
        /// <summary>The files and folders recorded so far.</summary>
        public readonly FileContainerPx Contents = new FileContainerPx();

        public Medium(MediaPhysicalType type)
        {
            PhysicalType = type;
            CapacitySectors = CapacityKB(type) / 2;
        }

        public int FreeSectors
        {
            get { return (LogicalType == MediaLogicalType.Px_MLT_Data) ? 0 : CapacitySectors - UsedSectors; }
        }

        public static int CapacityKB(MediaPhysicalType type)
        {
            switch (type)
            {
                case MediaPhysicalType.Px_MPT_CDR:
                case MediaPhysicalType.Px_MPT_CDRW:
                case MediaPhysicalType.Px_MPT_CDROM: return 719696;
                case MediaPhysicalType.Px_MPT_DVD_MinusR_DL:
                case MediaPhysicalType.Px_MPT_DVD_PlusR_DL: return 8347648;
                case MediaPhysicalType.Px_MPT_HD_DVD_R:
                case MediaPhysicalType.Px_MPT_HD_DVD_ROM: return 14671680;
                case MediaPhysicalType.Px_MPT_HD_DVD_R_DL: return 29343360;
                case MediaPhysicalType.Px_MPT_BD_R:
                case MediaPhysicalType.Px_MPT_BD_RE:
                case MediaPhysicalType.Px_MPT_BD_ROM: return 24438784;
                default: return 4590208;
            }
        }

        public static bool IsErasable(MediaPhysicalType t)
        {
            return t == MediaPhysicalType.Px_MPT_CDRW || t == MediaPhysicalType.Px_MPT_DVD_MinusRW || t == MediaPhysicalType.Px_MPT_DVD_PlusRW ||
                t == MediaPhysicalType.Px_MPT_DVDRAM || t == MediaPhysicalType.Px_MPT_BD_RE;
        }

        public static bool IsRecordable(MediaPhysicalType t)
        {
            return t != MediaPhysicalType.Px_MPT_NoMedia && t != MediaPhysicalType.Px_MPT_CDROM && t != MediaPhysicalType.Px_MPT_DVDROM &&
                t != MediaPhysicalType.Px_MPT_DVDROM_PPT && t != MediaPhysicalType.Px_MPT_DVDROM_OPT && t != MediaPhysicalType.Px_MPT_HD_DVD_ROM &&
                t != MediaPhysicalType.Px_MPT_BD_ROM && t < MediaPhysicalType.ePhysicalHD;
        }
    }
}
