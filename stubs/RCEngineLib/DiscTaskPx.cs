// Stand-in for DiscTaskPx, RecordDiscTaskPx/IRecordDiscTaskPx, DiscToolTaskPx, TaskErrorPx and TaskProgressPx
// of the disc-burning engine's COM interop assembly RCEngineLib. Start checks what it can at once and returns;
// the task then runs on its own thread and raises its events on the thread that created it (as a COM object
// does): OnInsertMedia while the disc does not suit, OnProgress..., then OnComplete and OnEnd; OnCancelled and
// OnEnd when cancelled; OnError alone when it fails.
using System;
using System.Threading;

namespace RCEngineLib
{
    public delegate void DiscTaskMediaEventHandler(DrivePx drive, NeedMediaType mediaType, out bool cancel);
    public delegate void DiscTaskCheckMediaEventHandler(DrivePx drive, out bool cancel);
    public delegate void DiscTaskErrorEventHandler(TaskErrorPx Error);
    public delegate void DiscTaskProgressEventHandler(TaskProgressPx progress);
    public delegate void DiscTaskEventHandler();

    public class TaskErrorPx
    {
        public ProjectResultType Error { get; internal set; }
        public int Sense { get; internal set; }
        public int ASC { get; internal set; }
        public int ASCQ { get; internal set; }
        public int Command { get; internal set; }
    }

    public class TaskProgressPx
    {
        public int CurrentKB { get; internal set; }
        public int TotalKB { get; internal set; }
        /// <summary>Files done and in all.</summary>
        public int Current { get; internal set; }
        public int total { get; internal set; }
        public int Percent { get; internal set; }
        /// <summary>Seconds.</summary>
        public int TimeLeft { get; internal set; }
        public int CurrentSpeed { get; internal set; }
        public int TargetSpeed { get; internal set; }
        public ProgressPhaseType Phase { get; internal set; }
    }

    public class DiscTaskPx
    {
        public event DiscTaskMediaEventHandler OnInsertMedia;
        public event DiscTaskCheckMediaEventHandler OnCheckMedia;
        public event DiscTaskErrorEventHandler OnError;
        public event DiscTaskProgressEventHandler OnProgress;
        public event DiscTaskEventHandler OnComplete;
        public event DiscTaskEventHandler OnCancelled;
        public event DiscTaskEventHandler OnEnd;

        internal readonly EventSink _Sink = new EventSink();
        private volatile bool _Cancel;
        private DateTime _Started;

        public DrivePx drive { get; set; }
        public NeedMediaType mediaType { get; set; }
        public bool EjectWhenDone { get; set; }
        public bool UnlockWhenDone { get; set; }
        public bool AllowBDVerify { get; set; }
        /// <summary>eStartVerify while the task verifies, else none.</summary>
        public StartDiscTaskType CurrentPhase { get; private set; }
        /// <summary>The disc the drive held when the task started.</summary>
        public DiscPx DiscAtStart { get; private set; }

        public ProjectResultType Start(StartDiscTaskType flags)
        {
            DrivePx d = drive;
            if (d == null)
            {
                return ProjectResultType.eProjErrNoDrive;
            }
            ProjectResultType hr = Prepare(d);
            if (hr != ProjectResultType.eProjOK)
            {
                return hr;
            }
            lock (d)
            {
                if (d.ActiveTask != null)
                {
                    return ProjectResultType.eProjErrDriveBusy;
                }
                d.ActiveTask = this;
            }
            _Cancel = false;
            CurrentPhase = StartDiscTaskType.eStartNoVerify;
            DiscAtStart = d.get_Disc(DiscInfoType.eDiscOnDrive);
            if ((flags & StartDiscTaskType.eStartLockDrive) != 0)
            {
                d.Lock = true;
            }
            Thread worker = new Thread(() => Run(d, flags));
            worker.IsBackground = true;
            worker.Start();
            return ProjectResultType.eProjOK;
        }

        public void cancel()
        {
            _Cancel = true;
        }

        #region engine side

        internal virtual string Description
        {
            get { return "Disc task"; }
        }

        internal bool Cancelled
        {
            get { return _Cancel; }
        }

        /// <summary>Checks made before Start returns.</summary>
        internal virtual ProjectResultType Prepare(DrivePx d)
        {
            return ProjectResultType.eProjOK;
        }

        /// <summary>Whether the disc in the drive is one the task can work on.</summary>
        internal virtual bool Suits(Medium m)
        {
            return Medium.IsRecordable(m.PhysicalType) && m.LogicalType == MediaLogicalType.Px_MLT_Blank;
        }

        /// <summary>The kind of blank disc a user puts in when asked for media.</summary>
        internal virtual MediaPhysicalType WantedType()
        {
            // the kind names share the blank bit; only their own bits tell them apart
            NeedMediaType t = mediaType & ~NeedMediaType.NeedMediaTypeBlank;
            if ((t & NeedMediaType.eBdWritable) != 0) return MediaPhysicalType.Px_MPT_BD_R;
            if ((t & NeedMediaType.eBdRewritable) != 0) return MediaPhysicalType.Px_MPT_BD_RE;
            if ((t & NeedMediaType.eDvdWritable9) != 0) return MediaPhysicalType.Px_MPT_DVD_MinusR_DL;
            if ((t & NeedMediaType.eDvdWritable) != 0) return MediaPhysicalType.Px_MPT_DVD_MinusR;
            if ((t & NeedMediaType.eCdWritable) != 0) return MediaPhysicalType.Px_MPT_CDR;
            return Medium.DefaultType;
        }

        /// <summary>The work itself; returns null when done, or the error.</summary>
        internal virtual TaskErrorPx Work(DrivePx d, StartDiscTaskType flags)
        {
            return null;
        }

        internal virtual bool AskForNextMedia
        {
            get { return false; }
        }

        internal virtual void RaiseInsertNextMedia(DrivePx d, out bool cancel)
        {
            cancel = false;
        }

        private void Run(DrivePx d, StartDiscTaskType flags)
        {
            TaskErrorPx error = Attempt(() => (WaitForMedia(d) && RaiseCancel(OnCheckMedia, d)) ? Work(d, flags) : null);
            lock (d)
            {
                d.ActiveTask = null;
            }
            if (UnlockWhenDone)
            {
                d.Lock = false;
            }
            Finish(error, (error == null && !_Cancel && EjectWhenDone) ? d : null);
        }

        /// <summary>Runs work that needs no drive (such as writing an image) on a thread of its own.</summary>
        internal void StartDetached(Func<TaskErrorPx> work)
        {
            _Cancel = false;
            Thread worker = new Thread(() => Finish(Attempt(work), null));
            worker.IsBackground = true;
            worker.Start();
        }

        private TaskErrorPx Attempt(Func<TaskErrorPx> work)
        {
            _Started = DateTime.Now;
            try
            {
                return work();
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e);
                return new TaskErrorPx { Error = ProjectResultType.eProjErrBURGeneral, Sense = 0x03 };
            }
            finally
            {
                CurrentPhase = StartDiscTaskType.eStartNoVerify;
            }
        }

        private void Finish(TaskErrorPx error, DrivePx ejectDrive)
        {
            if (error != null)
            {
                Raise(OnError, h => h(error));
                return;
            }
            if (_Cancel)
            {
                Raise(OnCancelled, h => h());
            }
            else
            {
                if (ejectDrive != null)
                {
                    ejectDrive.Eject(false);
                }
                Raise(OnComplete, h => h());
            }
            Raise(OnEnd, h => h());
        }

        /// <summary>Asks for media until a disc that suits is in the drive; false when the user cancels.</summary>
        private bool WaitForMedia(DrivePx d)
        {
            bool answered = false;
            while (!_Cancel)
            {
                Medium m = d.Medium;
                if (d.TrayState == TrayStateType.TrayStateClosed && m != null && Suits(m))
                {
                    return true;
                }
                if (answered)
                {
                    d.SwapInBlankDisc(WantedType());
                    answered = false;
                    continue;
                }
                bool cancel = false;
                // the prompt may run a task of its own on the drive, such as an erase
                lock (d)
                {
                    d.ActiveTask = null;
                }
                if (AskForNextMedia)
                {
                    RaiseInsertNextMedia(d, out cancel);
                }
                else
                {
                    DiscTaskMediaEventHandler handler = OnInsertMedia;
                    if (handler != null)
                    {
                        _Sink.Raise(() => handler(d, mediaType, out cancel));
                    }
                }
                lock (d)
                {
                    if (d.ActiveTask != null)
                    {
                        throw new InvalidOperationException("The drive was taken by another task.");
                    }
                    d.ActiveTask = this;
                }
                if (cancel)
                {
                    _Cancel = true;
                }
                answered = true;
            }
            return false;
        }

        internal void Raise<T>(T handler, Action<T> call) where T : class
        {
            if (handler != null)
            {
                _Sink.Raise(() => call(handler));
            }
        }

        /// <summary>Raises an event with an out cancel; false (and the task cancelled) when a handler cancels.</summary>
        internal bool RaiseCancel(DiscTaskCheckMediaEventHandler handler, DrivePx d)
        {
            bool cancel = false;
            if (handler != null)
            {
                _Sink.Raise(() => handler(d, out cancel));
            }
            if (cancel)
            {
                _Cancel = true;
            }
            return !_Cancel;
        }

        internal void Progress(ProgressPhaseType phase, long doneKB, long totalKB, int done, int total, int speed)
        {
            int percent = (totalKB > 0) ? (int)(doneKB * 100 / totalKB) : 100;
            double seconds = (DateTime.Now - _Started).TotalSeconds;
            int left = (doneKB > 0) ? (int)(seconds * (totalKB - doneKB) / doneKB) : 0;
            TaskProgressPx p = new TaskProgressPx { CurrentKB = (int)doneKB, TotalKB = (int)totalKB, Current = done, total = total, Percent = percent, TimeLeft = left, CurrentSpeed = speed, TargetSpeed = speed, Phase = phase };
            if (phase == ProgressPhaseType.ePhaseVerify)
            {
                CurrentPhase = StartDiscTaskType.eStartVerify;
            }
            Raise(OnProgress, h => h(p));
        }

        #endregion
    }

    /// <summary>The record settings a burn-settings helper puts on a record task.</summary>
    public interface IRecordDiscTaskPx
    {
        DrivePx drive { get; set; }
        int RecordSpeedCD { get; set; }
        int RecordSpeedDVD { get; set; }
        int RecordSpeedBD { get; set; }
        int OverburnSectors { get; set; }
        int RecordMemCache { get; set; }
    }

    public class RecordDiscTaskPx : DiscTaskPx, IRecordDiscTaskPx
    {
        /// <summary>Write speed as a multiple; int.MinValue (the default) is the drive's fastest.</summary>
        public int RecordSpeedCD { get; set; } = int.MinValue;
        public int RecordSpeedDVD { get; set; } = int.MinValue;
        public int RecordSpeedBD { get; set; } = int.MinValue;
        /// <summary>Sectors a CD may be written beyond its capacity.</summary>
        public int OverburnSectors { get; set; }
        /// <summary>Memory cache for recording, in MB.</summary>
        public int RecordMemCache { get; set; }

        internal override string Description
        {
            get { return "Recording a disc"; }
        }

        /// <summary>The speed the disc in the drive is written at: the fastest the setting allows.</summary>
        internal int SpeedFor(DrivePx d, DiscPx disc)
        {
            DisplayMediaSpeedsType kind = disc.BD ? DisplayMediaSpeedsType.kDisplayBDSpeeds : (disc.CD ? DisplayMediaSpeedsType.kDisplayCdSpeeds : DisplayMediaSpeedsType.kDisplayDvdSpeeds);
            int wanted = disc.BD ? RecordSpeedBD : (disc.CD ? RecordSpeedCD : RecordSpeedDVD);
            int[] speeds = (int[])d.get_DisplayMediaSpeeds(kind);
            // int.MinValue asks for the fastest, 0x10000000 for the slowest
            int best = (wanted == int.MinValue) ? speeds[0] : speeds[speeds.Length - 1];
            foreach (int speed in speeds)
            {
                if (wanted != int.MinValue && wanted != 0x10000000 && speed <= wanted && speed > best)
                {
                    best = speed;
                }
            }
            return best;
        }

        /// <summary>Sectors the disc in the drive can take.</summary>
        internal int CapacitySectors(Medium m)
        {
            int free = m.FreeSectors;
            if (m.PhysicalType == MediaPhysicalType.Px_MPT_CDR || m.PhysicalType == MediaPhysicalType.Px_MPT_CDRW)
            {
                free += OverburnSectors;
            }
            return free;
        }
    }

    /// <summary>Erases or formats a rewritable disc.</summary>
    public class DiscToolTaskPx : DiscTaskPx
    {
        public DiscToolTaskPx()
        {
            mediaType = NeedMediaType.NeedMediaTypeRequestWriteable;
        }

        public ToolTaskType ToolTask { get; set; }

        internal override string Description
        {
            get { return (ToolTask == ToolTaskType.Erase) ? "Erasing a disc" : "Formatting a disc"; }
        }

        internal override bool Suits(Medium m)
        {
            if (ToolTask == ToolTaskType.DvdFormat)
            {
                return m.PhysicalType == MediaPhysicalType.Px_MPT_DVD_MinusRW || m.PhysicalType == MediaPhysicalType.Px_MPT_DVD_PlusRW;
            }
            return Medium.IsErasable(m.PhysicalType);
        }

        internal override MediaPhysicalType WantedType()
        {
            return MediaPhysicalType.Px_MPT_DVD_MinusRW;
        }

        internal override TaskErrorPx Work(DrivePx d, StartDiscTaskType flags)
        {
            Medium m = d.Medium;
            // a full (secure) erase goes over the whole disc, a quick one over the used part
            long totalKB = ((flags & StartDiscTaskType.StartDiscTaskModeg_secure) != 0 || ToolTask == ToolTaskType.DvdFormat) ? m.CapacitySectors * 2L : Math.Max(m.UsedSectors * 2L, 1);
            const int steps = 20;
            for (int i = 1; i <= steps && !Cancelled; i++)
            {
                Thread.Sleep(25);
                Progress(ProgressPhaseType.ePhaseWriting, totalKB * i / steps, totalKB, 0, 0, 0);
            }
            if (!Cancelled)
            {
                lock (m)
                {
                    m.LogicalType = MediaLogicalType.Px_MLT_Blank;
                    m.UsedSectors = 0;
                    m.TrackCount = 0;
                    m.VolumeLabel = string.Empty;
                    m.Contents._Root.Children.Clear();
                }
            }
            return null;
        }
    }

    public class DiscToolTaskPxClass : DiscToolTaskPx
    {
    }
}
