// Stand-in for DataDiscTaskPx of the disc-burning engine's COM interop assembly RCEngineLib: records the files
// of its container on the simulated drive's disc (reading every source file), spans a project over several
// discs through a catalog, saves the project as an image file, loads an appendable disc and scans folders.
// The ISO image types are written by DiscUtils' CDBuilder as ISO 9660 images with Joliet names; the GI types as
// a list of the entries followed by the files' bytes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using DiscUtils.Iso9660;
using Entry = RCEngineLib.FileContainerPx.Entry;

namespace RCEngineLib
{
    public delegate void DataTaskFileErrorEventHandler(FileErrorType reason, FileInfoPx file, out bool cancel);
    public delegate void DataTaskCancelEventHandler(out bool cancel);
    public delegate void DataTaskLoadDiscEventHandler(FileContainerPx loadedContainer);
    public delegate void DataTaskScanStartEventHandler(bool bHaveProgress);
    public delegate void DataTaskScanProgressEventHandler(int filesFound, int sizeFoundKB, int Percent, out bool cancel);

    public class DataDiscTaskPx : RecordDiscTaskPx
    {
        public event DiscTaskMediaEventHandler OnInsertNextMedia;
        public event DataTaskCancelEventHandler OnFileCheckEnd;
        public event DataTaskFileErrorEventHandler OnFileError;
        public event DataTaskFileErrorEventHandler OnCatalogFileError;
        public event DataTaskLoadDiscEventHandler OnLoadDisc;
        public event DataTaskScanStartEventHandler OnScanStart;
        public event DataTaskScanProgressEventHandler OnScanProgress;
        public event DiscTaskEventHandler OnScanEnd;

        private FileContainerPx _Container;
        private List<List<Entry>> _Catalog;
        private int _PendingDisc = -1;
        private int _DiscIndex = -1;
        private Medium _LoadedMedium;
        private readonly List<KeyValuePair<string, string[]>> _ScanCategories = new List<KeyValuePair<string, string[]>>();
        private readonly List<string> _ScanExcludes = new List<string>();

        public DataDiscTaskPx()
        {
            fileContainer = new FileContainerPx();
        }

        public FileContainerPx fileContainer
        {
            get { return _Container; }
            set
            {
                _Container = value;
                if (value != null)
                {
                    value._Sink = _Sink;
                }
            }
        }

        public string VolumeLabel { get; set; }
        public string ApplicationID { get; set; }
        public string DataPreparer { get; set; }
        public string Publisher { get; set; }
        public bool UseMasteringDate { get; set; }
        public RecordModeType RecordModeCD { get; set; }
        public RecordModeType RecordModeDVD { get; set; }
        public RecordModeType RecordModeHD { get; set; }
        public RecordModeType RecordModeBD { get; set; }
        public FileSystemTypePx FileSystemCD { get; set; }
        public FileSystemTypePx FileSystemDVD { get; set; }
        public FileSystemTypePx FileSystemHD { get; set; }
        public FileSystemTypePx FileSystemBD { get; set; }
        public bool EnableBDNoSparingArea { get; set; }
        public bool EnableBDVerifyNotRequired { get; set; }
        /// <summary>When spreading, the list of what went on which disc is written to this file.</summary>
        public string ReportFileName { get; set; }
        public bool EnableSpreading { get; set; }
        public string BootablePath { get; set; }
        public BootImageType BootableType { get; set; }
        public bool DiscLoaded { get; private set; }
        public int TaskKBSizeFromTooFullError { get; private set; }

        /// <summary>KB the project adds to a disc: its files not yet on the disc, in whole sectors, and the boot image.</summary>
        public int TaskKBSize
        {
            get
            {
                long kb = BootKB();
                foreach (Entry e in NewFiles())
                {
                    kb += FileContainerPx.SizeKB(e.Size);
                }
                return (int)kb;
            }
        }

        public void ClearBootable()
        {
            BootablePath = null;
        }

        public int EstimateDiscCount(int discKB)
        {
            if (discKB <= 0)
            {
                return 1;
            }
            return Math.Max(1, Pack(NewFiles(), discKB).Count);
        }

        /// <summary>Divides the files over discs of the media asked for; files that cannot go are reported.</summary>
        public ProjectResultType SetupCatalog(out int mediaKB, out int discCount)
        {
            int capacity = CatalogCapacityKB();
            List<Entry> fit = new List<Entry>();
            foreach (Entry e in NewFiles())
            {
                FileErrorType reason = 0;
                if (!File.Exists(e.SourcePath))
                {
                    reason = FileErrorType.FileErrMissing;
                }
                else if (FileContainerPx.SizeKB(e.Size) > capacity)
                {
                    reason = FileErrorType.eFileTooLarge;
                }
                if (reason == 0)
                {
                    fit.Add(e);
                }
                else if (RaiseFileError(OnCatalogFileError, reason, e))
                {
                    _Catalog = null;
                    mediaKB = capacity;
                    discCount = 0;
                    return ProjectResultType.eProjErrCatalogCanceled;
                }
            }
            _Catalog = Pack(fit, capacity);
            mediaKB = capacity;
            discCount = _Catalog.Count;
            return ProjectResultType.eProjOK;
        }

        public void UnsetupCatalog()
        {
            _Catalog = null;
        }

        /// <summary>Records one disc of the catalog.</summary>
        public ProjectResultType RecordDisc(StartDiscTaskType flags, int discIndex)
        {
            if (_Catalog == null || discIndex < 0 || discIndex >= _Catalog.Count)
            {
                return ProjectResultType.eProjErrNoFiles;
            }
            _PendingDisc = discIndex;
            return Start(flags);
        }

        public void SaveToImage(DataImageType imageType, string imagePath, ref ProjectResultType result)
        {
            List<Entry> files = NewFiles();
            int kb = TaskKBSize;
            if (files.Count == 0 && string.IsNullOrEmpty(BootablePath))
            {
                result = ProjectResultType.eProjErrNoFiles;
                return;
            }
            if ((imageType == DataImageType.DataImageType_ISO_CD || imageType == DataImageType.DataImageType_GI_CD) && kb > Medium.CapacityKB(MediaPhysicalType.Px_MPT_CDR))
            {
                TaskKBSizeFromTooFullError = kb;
                result = ProjectResultType.eProjErrTooFull;
                return;
            }
            FileStream image;
            try
            {
                image = new FileStream(imagePath, FileMode.Create, FileAccess.Write);
            }
            catch (Exception)
            {
                result = ProjectResultType.eProjErrIsoNotWritable;
                return;
            }
            result = ProjectResultType.eProjOK;
            StartDetached(() => WriteImage(image, imageType, files, kb));
        }

        /// <summary>Reads the files of the appendable disc in the drive into a new container.</summary>
        public ProjectResultType LoadDisc()
        {
            DrivePx d = drive;
            if (d == null)
            {
                return ProjectResultType.eProjErrNoDrive;
            }
            Medium m = d.Medium;
            if (d.TrayState != TrayStateType.TrayStateClosed || m == null || m.LogicalType != MediaLogicalType.Px_MLT_DataAppendable)
            {
                return ProjectResultType.eProjErrNoFiles;
            }
            FileContainerPx loaded = new FileContainerPx();
            CopyTree(loaded, m.Contents.AllEntries(), (int)FileAttributeType.fiOnDisc);
            fileContainer = loaded;
            _LoadedMedium = m;
            DiscLoaded = true;
            VolumeLabel = m.VolumeLabel;
            Raise(OnLoadDisc, h => h(loaded));
            return ProjectResultType.eProjOK;
        }

        public void UnloadDisc()
        {
            DiscLoaded = false;
            _LoadedMedium = null;
            fileContainer = new FileContainerPx();
        }

        public void ClearScanCategories()
        {
            _ScanCategories.Clear();
            _ScanExcludes.Clear();
        }

        /// <summary>Files with these extensions go into the folder named after the category.</summary>
        public void AddScanCategory(string name, string[] extensions, string[] excludeFiles, string[] excludePaths)
        {
            _ScanCategories.Add(new KeyValuePair<string, string[]>(name, extensions));
            _ScanExcludes.AddRange(excludeFiles);
            _ScanExcludes.AddRange(excludePaths);
        }

        /// <summary>
        /// Adds the files below the paths that belong to a category (and, when the FILETIME is not 0, that changed
        /// since then) under \category\ with their path below the scanned folder.
        /// </summary>
        public void Scan(ScanFlagType flags, string[] paths, int sinceLo, int sinceHi)
        {
            long since = ((long)(uint)sinceHi << 32) | (uint)sinceLo;
            int found = 0;
            long foundKB = 0;
            bool cancel = false;
            Raise(OnScanStart, h => h(true));
            EnumerationOptions options = new EnumerationOptions { RecurseSubdirectories = true, IgnoreInaccessible = true };
            foreach (string root in paths)
            {
                if (cancel || string.IsNullOrEmpty(root) || !Directory.Exists(root))
                {
                    continue;
                }
                List<string> files = new List<string>(Directory.EnumerateFiles(root, "*", options));
                for (int i = 0; i < files.Count && !cancel; i++)
                {
                    string category = ScanCategoryOf(files[i]);
                    FileInfo fi = new FileInfo(files[i]);
                    if (category != null && (since == 0 || fi.LastWriteTimeUtc.ToFileTimeUtc() >= since))
                    {
                        string mediaPath = "\\" + category + "\\" + Path.GetRelativePath(root, fi.FullName).Replace('/', '\\');
                        try
                        {
                            fileContainer.AddFile(fi.FullName, mediaPath);
                            found++;
                            foundKB += FileContainerPx.SizeKB(fi.Length);
                        }
                        catch (Exception e)
                        {
                            System.Diagnostics.Trace.WriteLine(e);
                        }
                    }
                    if (i % 50 == 49 || i == files.Count - 1)
                    {
                        int percent = (i + 1) * 100 / files.Count;
                        DataTaskScanProgressEventHandler handler = OnScanProgress;
                        if (handler != null)
                        {
                            _Sink.Raise(() => handler(found, (int)foundKB, percent, out cancel));
                        }
                    }
                }
            }
            Raise(OnScanEnd, h => h());
        }

        #region engine side

        internal override string Description
        {
            get { return "Recording a data disc"; }
        }

        internal override ProjectResultType Prepare(DrivePx d)
        {
            _DiscIndex = _PendingDisc;
            _PendingDisc = -1;
            if (FilesToWrite().Count == 0 && string.IsNullOrEmpty(BootablePath))
            {
                return ProjectResultType.eProjErrNoFiles;
            }
            Medium m = d.Medium;
            if (_DiscIndex < 0 && d.TrayState == TrayStateType.TrayStateClosed && m != null && Suits(m) && TaskKBSize > CapacitySectors(m) * 2L)
            {
                TaskKBSizeFromTooFullError = TaskKBSize;
                return ProjectResultType.eProjErrTooFull;
            }
            return ProjectResultType.eProjOK;
        }

        internal override bool Suits(Medium m)
        {
            if (DiscLoaded && _DiscIndex < 0)
            {
                return m == _LoadedMedium && m.LogicalType == MediaLogicalType.Px_MLT_DataAppendable && m.FreeSectors > 0;
            }
            return base.Suits(m);
        }

        internal override bool AskForNextMedia
        {
            get { return _DiscIndex > 0; }
        }

        internal override void RaiseInsertNextMedia(DrivePx d, out bool cancel)
        {
            bool result = false;
            DiscTaskMediaEventHandler handler = OnInsertNextMedia;
            if (handler != null)
            {
                _Sink.Raise(() => handler(d, mediaType, out result));
            }
            cancel = result;
        }

        internal override TaskErrorPx Work(DrivePx d, StartDiscTaskType flags)
        {
            Medium m = d.Medium;
            DiscPx disc = new DiscPx(m);
            List<Entry> files = CheckFiles(FilesToWrite());
            if (files == null)
            {
                return null;
            }
            long totalKB = BootKB();
            foreach (Entry e in files)
            {
                totalKB += FileContainerPx.SizeKB(e.Size);
            }
            if (totalKB > CapacitySectors(m) * 2L)
            {
                TaskKBSizeFromTooFullError = (int)totalKB;
                return new TaskErrorPx { Error = ProjectResultType.eProjErrTooFull };
            }
            int speed = SpeedFor(d, disc);
            if (!ReadAll(files, totalKB, speed, ProgressPhaseType.ePhaseWriting, null))
            {
                // a source file changed while it was written
                return Cancelled ? null : new TaskErrorPx { Error = ProjectResultType.eProjErrBURGeneral, Sense = 0x03, ASC = 0x0C };
            }
            bool closes;
            if (disc.CD)
            {
                closes = (RecordModeCD & RecordModeType.eRecordModeCDClose) != 0;
            }
            else
            {
                RecordModeType mode = disc.BD ? RecordModeBD : (disc.HD ? RecordModeHD : RecordModeDVD);
                closes = (mode & RecordModeType.eRecordModeDVDMulti) == 0;
            }
            lock (m)
            {
                m.UsedSectors += (int)(totalKB / 2);
                m.TrackCount++;
                m.VolumeLabel = VolumeLabel ?? string.Empty;
                m.AtOnceType = (disc.CD && (RecordModeCD & RecordModeType.eRecordModeCDTAO) != 0) ? RecordType.Px_TrackAtOnce : RecordType.Px_DiscAtOnce;
                m.LogicalType = (closes || m.FreeSectors == 0) ? MediaLogicalType.Px_MLT_Data : MediaLogicalType.Px_MLT_DataAppendable;
                CopyTree(m.Contents, (_DiscIndex < 0) ? new List<Entry>(fileContainer.AllEntries()) : files, 0);
            }
            if (EnableSpreading && !string.IsNullOrEmpty(ReportFileName) && _DiscIndex >= 0)
            {
                WriteReport(_DiscIndex, files);
            }
            if ((flags & StartDiscTaskType.eStartVerify) != 0)
            {
                // read the files back and compare them with what was written
                if (!ReadAll(files, totalKB, speed, ProgressPhaseType.ePhaseVerify, null) && !Cancelled)
                {
                    return new TaskErrorPx { Error = ProjectResultType.eProjErrBURGeneral, Sense = 0x03, ASC = 0x11 };
                }
            }
            return null;
        }

        /// <summary>The files this run writes: one disc of the catalog, or every file not yet on the disc.</summary>
        private List<Entry> FilesToWrite()
        {
            return (_DiscIndex >= 0 && _Catalog != null) ? _Catalog[_DiscIndex] : NewFiles();
        }

        private List<Entry> NewFiles()
        {
            List<Entry> files = new List<Entry>();
            if (fileContainer != null)
            {
                foreach (Entry e in fileContainer.AllEntries())
                {
                    if (!e.IsDir && (e.Attributes & (int)FileAttributeType.fiOnDisc) == 0)
                    {
                        files.Add(e);
                    }
                }
            }
            return files;
        }

        private long BootKB()
        {
            return (!string.IsNullOrEmpty(BootablePath) && File.Exists(BootablePath)) ? FileContainerPx.SizeKB(new FileInfo(BootablePath).Length) : 0;
        }

        private static List<List<Entry>> Pack(List<Entry> files, int discKB)
        {
            List<List<Entry>> discs = new List<List<Entry>>();
            long used = 0;
            foreach (Entry e in files)
            {
                long kb = FileContainerPx.SizeKB(e.Size);
                if (discs.Count == 0 || (used + kb > discKB && used > 0))
                {
                    discs.Add(new List<Entry>());
                    used = 0;
                }
                discs[discs.Count - 1].Add(e);
                used += kb;
            }
            return discs;
        }

        /// <summary>Capacity of the media the catalog is made for: the kind asked for, else the disc in the drive.</summary>
        private int CatalogCapacityKB()
        {
            NeedMediaType kinds = (NeedMediaType.eCdWritable | NeedMediaType.eDvdWritable | NeedMediaType.eDvdWritable9 | NeedMediaType.eBdWritable | NeedMediaType.eBdRewritable) & ~NeedMediaType.NeedMediaTypeBlank;
            DrivePx d = drive;
            Medium m = (d != null) ? d.Medium : null;
            if ((mediaType & kinds) == 0 && m != null && Medium.IsRecordable(m.PhysicalType))
            {
                return m.CapacitySectors * 2;
            }
            return Medium.CapacityKB(WantedType());
        }

        /// <summary>Reports the files whose source is gone; null when a handler cancels.</summary>
        private List<Entry> CheckFiles(List<Entry> files)
        {
            List<Entry> present = new List<Entry>();
            foreach (Entry e in files)
            {
                if (File.Exists(e.SourcePath))
                {
                    present.Add(e);
                }
                else if (RaiseFileError(OnFileError, FileErrorType.FileErrMissing, e))
                {
                    cancel();
                    return null;
                }
            }
            bool stop = false;
            DataTaskCancelEventHandler handler = OnFileCheckEnd;
            if (handler != null)
            {
                _Sink.Raise(() => handler(out stop));
            }
            if (stop)
            {
                cancel();
                return null;
            }
            return present;
        }

        /// <summary>Reads every file through, with progress; when a stream is given the files are written to it.</summary>
        private bool ReadAll(List<Entry> files, long totalKB, int speed, ProgressPhaseType phase, Stream target)
        {
            byte[] buffer = new byte[1 << 20];
            long doneKB = 0;
            for (int i = 0; i < files.Count; i++)
            {
                if (Cancelled)
                {
                    return false;
                }
                Entry e = files[i];
                long length = 0;
                using (FileStream source = new FileStream(e.SourcePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    int read;
                    while ((read = source.Read(buffer, 0, buffer.Length)) > 0 && !Cancelled)
                    {
                        length += read;
                        if (target != null)
                        {
                            target.Write(buffer, 0, read);
                        }
                    }
                }
                if (length != e.Size)
                {
                    return false;
                }
                doneKB += FileContainerPx.SizeKB(e.Size);
                Progress(phase, doneKB, totalKB, i + 1, files.Count, speed);
            }
            if (files.Count == 0)
            {
                Progress(phase, totalKB, totalKB, 0, 0, speed);
            }
            return !Cancelled;
        }

        private TaskErrorPx WriteImage(FileStream image, DataImageType imageType, List<Entry> files, long totalKB)
        {
            using (image)
            {
                files = CheckFiles(files);
                if (files == null)
                {
                    return null;
                }
                if (imageType == DataImageType.DataImageType_ISO || imageType == DataImageType.DataImageType_ISO_CD)
                {
                    return WriteIso(image, files);
                }
                using (StreamWriter header = new StreamWriter(image, System.Text.Encoding.UTF8, 4096, true))
                {
                    header.WriteLine("{0} {1}", imageType, VolumeLabel);
                    foreach (Entry e in fileContainer.AllEntries())
                    {
                        header.WriteLine("{0}\t{1}", e.MediaPath, e.IsDir ? -1 : e.Size);
                    }
                    header.WriteLine();
                }
                if (!string.IsNullOrEmpty(BootablePath) && File.Exists(BootablePath))
                {
                    byte[] boot = File.ReadAllBytes(BootablePath);
                    image.Write(boot, 0, boot.Length);
                }
                if (!ReadAll(files, totalKB, 0, ProgressPhaseType.ePhaseSave, image) && !Cancelled)
                {
                    return new TaskErrorPx { Error = ProjectResultType.eProjErrIsoNotWritable };
                }
            }
            return null;
        }

        /// <summary>Writes the folders and files as an ISO 9660 image, the boot image as its El Torito boot entry.</summary>
        private TaskErrorPx WriteIso(FileStream image, List<Entry> files)
        {
            CDBuilder builder = new CDBuilder { UseJoliet = true, VolumeIdentifier = VolumeLabel };
            foreach (Entry e in fileContainer.AllEntries())
            {
                if (e.IsDir)
                {
                    builder.AddDirectory(e.MediaPath.Trim('\\'));
                }
            }
            if (!string.IsNullOrEmpty(BootablePath) && File.Exists(BootablePath))
            {
                // in the order of BootImageType: 1.44 MB floppy, 2.88 MB floppy, hard disk, NEC (1.2 MB) floppy
                BootDeviceEmulation[] emulation = { BootDeviceEmulation.Diskette1440KiB, BootDeviceEmulation.Diskette2880KiB, BootDeviceEmulation.HardDisk, BootDeviceEmulation.Diskette1200KiB };
                builder.SetBootImage(new MemoryStream(File.ReadAllBytes(BootablePath)), emulation[(int)BootableType], 0);
            }
            List<FileStream> sources = new List<FileStream>();
            try
            {
                foreach (Entry e in files)
                {
                    sources.Add(new FileStream(e.SourcePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
                    builder.AddFile(e.MediaPath.TrimStart('\\'), sources[sources.Count - 1]);
                }
                using (Stream iso = builder.Build())
                {
                    byte[] buffer = new byte[1 << 20];
                    long done = 0;
                    int read;
                    while ((read = iso.Read(buffer, 0, buffer.Length)) > 0 && !Cancelled)
                    {
                        image.Write(buffer, 0, read);
                        done += read;
                        // a file is done once the image has been read past its end
                        Progress(ProgressPhaseType.ePhaseSave, done / 1024, iso.Length / 1024, sources.FindAll(s => s.Position == s.Length).Count, sources.Count, 0);
                    }
                }
            }
            finally
            {
                sources.ForEach(s => s.Dispose());
            }
            return null;
        }

        private void WriteReport(int discIndex, List<Entry> files)
        {
            using (StreamWriter report = new StreamWriter(Path.Combine(Path.GetTempPath(), ReportFileName), discIndex > 0))
            {
                report.WriteLine("<h2>{0} {1}</h2>", System.Net.WebUtility.HtmlEncode(VolumeLabel ?? string.Empty), discIndex + 1);
                foreach (Entry e in files)
                {
                    report.WriteLine("{0}<br>", System.Net.WebUtility.HtmlEncode(e.MediaPath));
                }
            }
        }

        /// <summary>Raises a file error; true when the handler cancels.</summary>
        private bool RaiseFileError(DataTaskFileErrorEventHandler handler, FileErrorType reason, Entry e)
        {
            bool stop = false;
            if (handler != null)
            {
                FileInfoPx info = FileContainerPx.ToInfo(e);
                _Sink.Raise(() => handler(reason, info, out stop));
            }
            return stop;
        }

        private string ScanCategoryOf(string file)
        {
            foreach (string exclude in _ScanExcludes)
            {
                if (!string.IsNullOrEmpty(exclude) && file.StartsWith(exclude, StringComparison.OrdinalIgnoreCase))
                {
                    return null;
                }
            }
            string ext = Path.GetExtension(file);
            foreach (KeyValuePair<string, string[]> category in _ScanCategories)
            {
                if (Array.Exists(category.Value, x => string.Equals(x, ext, StringComparison.OrdinalIgnoreCase)))
                {
                    return category.Key;
                }
            }
            return null;
        }

        /// <summary>Puts copies of the entries (and the folders above them) into the container, in place of what it held.</summary>
        private static void CopyTree(FileContainerPx target, IEnumerable<Entry> entries, int addAttributes)
        {
            List<Entry> copy = new List<Entry>(entries);
            target._Root.Children.Clear();
            foreach (Entry e in copy)
            {
                if (e.IsDir)
                {
                    Entry dir = target.GetFolder(e.MediaPath, true);
                    dir.SourcePath = e.SourcePath;
                    dir.Attributes = e.Attributes | addAttributes;
                    dir.WriteTime = e.WriteTime;
                }
                else
                {
                    Entry parent = target.GetFolder(e.Parent.MediaPath, true);
                    parent.Children.Add(new Entry { Name = e.Name, SourcePath = e.SourcePath, Attributes = e.Attributes | addAttributes, Size = e.Size, WriteTime = e.WriteTime, Parent = parent });
                }
            }
        }

        #endregion
    }
}
