// Stand-in for FileContainerPx and FileInfoPx of the disc-burning engine's COM interop assembly RCEngineLib:
// the tree of files and folders of a disc project. Media paths start at "\"; a folder's media path ends with "\".
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace RCEngineLib
{
    public delegate void FileContainerReplaceEventHandler(FileInfoPx existingFile, string SourcePath, bool multiFiles, out ReplaceResultType result);

    /// <summary>One entry as the container hands it out.</summary>
    public class FileInfoPx
    {
        public string Name { get; internal set; }
        public string MediaPath { get; internal set; }
        public string SourcePath { get; internal set; }
        public FileAttributePx Attributes { get; internal set; }
        public int FileSizeLo { get; internal set; }
        public int FileSizeHi { get; internal set; }
        public int WriteTimeLo { get; internal set; }
        public int WriteTimeHi { get; internal set; }
        public int FileSizeKB { get; internal set; }

        public FileInfoPx()
        {
            Name = string.Empty;
            MediaPath = string.Empty;
            SourcePath = string.Empty;
        }
    }

    public class FileContainerPx
    {
        // Error code the engine gives for a file over the 4 GB limit of the disc file systems.
        internal const int E_FILE_TOO_LARGE = unchecked((int)0xE0002705);
        internal const long MAX_FILE_SIZE = 0xFFFFFFFFL;

        public event FileContainerReplaceEventHandler OnReplace;

        internal class Entry
        {
            public string Name;
            public bool IsDir;
            public string SourcePath = string.Empty;
            public int Attributes;
            public long Size;
            public long WriteTime;
            public Entry Parent;
            public List<Entry> Children = new List<Entry>();

            public string MediaPath
            {
                get
                {
                    if (Parent == null)
                    {
                        return "\\";
                    }
                    return Parent.MediaPath + Name + (IsDir ? "\\" : "");
                }
            }

            public Entry Find(string name)
            {
                return Children.Find(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
            }
        }

        internal readonly Entry _Root = new Entry { IsDir = true, Name = string.Empty };
        private readonly Dictionary<int, Queue<Entry>> _Searches = new Dictionary<int, Queue<Entry>>();
        private int _NextSearch;
        /// <summary>Where OnReplace is raised; a container made by a task raises on the task's thread.</summary>
        internal EventSink _Sink = new EventSink();

        public void AddFiles(string mediaPath, string[] sourceFiles)
        {
            Entry folder = GetFolder(mediaPath, true);
            ReplaceResultType all = ReplaceResultType.eReplaceYes;
            bool tooLarge = false;
            bool multi = sourceFiles.Length > 1;
            foreach (string source in sourceFiles)
            {
                AddSource(folder, source, multi, ref all, ref tooLarge);
            }
            if (tooLarge)
            {
                // Here and in AddFile, the file-size error is thrown as the base
                // ExternalException, with the code in ErrorCode. A failing HRESULT from a real COM
                // interop call arrives as COMException, which is a subclass. So a handler that
                // catches only COMException would catch the engine's error but not this one, while
                // catching ExternalException and testing ErrorCode catches both.
                throw new ExternalException("A file is too large for the disc file system.", E_FILE_TOO_LARGE);
            }
        }

        public void AddFolder(string mediaPath, int attr, int timeLo, int timeHi)
        {
            string[] parts = Split(mediaPath);
            Entry parent = GetFolder(string.Join("\\", parts, 0, parts.Length - 1), true);
            Entry folder = parent.Find(parts[parts.Length - 1]);
            if (folder == null)
            {
                folder = new Entry { Name = parts[parts.Length - 1], IsDir = true, Parent = parent };
                parent.Children.Add(folder);
            }
            folder.Attributes = attr | (int)FileAttributePx.eFileAttributeIsDir;
            folder.WriteTime = ((long)(uint)timeHi << 32) | (uint)timeLo;
        }

        public void AddFile(string sourcePath, string mediaPath)
        {
            FileInfo fi = new FileInfo(sourcePath);
            if (!fi.Exists)
            {
                throw new FileNotFoundException("The file to add does not exist.", sourcePath);
            }
            if (fi.Length > MAX_FILE_SIZE)
            {
                throw new ExternalException("The file is too large for the disc file system.", E_FILE_TOO_LARGE);
            }
            string[] parts = Split(mediaPath);
            Entry parent = GetFolder(string.Join("\\", parts, 0, parts.Length - 1), true);
            Entry old = parent.Find(parts[parts.Length - 1]);
            if (old != null)
            {
                parent.Children.Remove(old);
            }
            parent.Children.Add(FromFile(fi, parts[parts.Length - 1], parent));
        }

        public void GetFileInfo(string mediaPath, out FileInfoPx fileInfo)
        {
            Entry e = Lookup(mediaPath);
            fileInfo = (e == null) ? new FileInfoPx() : ToInfo(e);
        }

        public bool FindFirstFile(string mediaPath, out FileInfoPx fileInfo, out int searchID)
        {
            fileInfo = null;
            searchID = 0;
            Entry folder = Lookup(mediaPath);
            if (folder == null || !folder.IsDir || folder.Children.Count == 0)
            {
                return false;
            }
            lock (_Searches)
            {
                searchID = ++_NextSearch;
                _Searches[searchID] = new Queue<Entry>(folder.Children);
            }
            return FindNextFile(searchID, out fileInfo);
        }

        public bool FindNextFile(int searchID, out FileInfoPx fileInfo)
        {
            fileInfo = null;
            lock (_Searches)
            {
                Queue<Entry> found;
                if (!_Searches.TryGetValue(searchID, out found) || found.Count == 0)
                {
                    return false;
                }
                fileInfo = ToInfo(found.Dequeue());
            }
            return true;
        }

        public void FindClose(int searchID)
        {
            lock (_Searches)
            {
                _Searches.Remove(searchID);
            }
        }

        public void RemoveFile(string mediaPath)
        {
            Entry e = Lookup(mediaPath);
            if (e == null || e.Parent == null)
            {
                throw new FileNotFoundException("No such entry in the disc project.", mediaPath);
            }
            e.Parent.Children.Remove(e);
        }

        public void RenameFile(string mediaPath, string newFilename)
        {
            Entry e = Lookup(mediaPath);
            if (e == null || e.Parent == null)
            {
                throw new FileNotFoundException("No such entry in the disc project.", mediaPath);
            }
            Entry other = e.Parent.Find(newFilename);
            if (other != null && other != e)
            {
                throw new IOException("An entry of that name already exists: " + newFilename);
            }
            e.Name = newFilename;
        }

        public void GetCounts(out int fileCount, out int folderCount, out int sizeKB)
        {
            int files = 0, folders = 0;
            long kb = 0;
            foreach (Entry e in AllEntries())
            {
                if (e.IsDir)
                {
                    folders++;
                }
                else
                {
                    files++;
                    kb += SizeKB(e.Size);
                }
            }
            fileCount = files;
            folderCount = folders;
            sizeKB = (int)kb;
        }

        #region engine side

        /// <summary>Every entry below the root, depth first, folders before their contents.</summary>
        internal IEnumerable<Entry> AllEntries()
        {
            Stack<Entry> todo = new Stack<Entry>();
            for (int i = _Root.Children.Count - 1; i >= 0; i--) todo.Push(_Root.Children[i]);
            while (todo.Count > 0)
            {
                Entry e = todo.Pop();
                yield return e;
                for (int i = e.Children.Count - 1; i >= 0; i--) todo.Push(e.Children[i]);
            }
        }

        /// <summary>Space a file takes on disc: whole 2 KB sectors.</summary>
        internal static long SizeKB(long bytes)
        {
            return ((bytes + 2047) / 2048) * 2;
        }

        internal static FileInfoPx ToInfo(Entry e)
        {
            FileInfoPx info = new FileInfoPx();
            info.Name = e.Name;
            info.MediaPath = e.MediaPath;
            info.SourcePath = e.SourcePath;
            info.Attributes = (FileAttributePx)e.Attributes;
            info.FileSizeLo = (int)(e.Size & 0xFFFFFFFF);
            info.FileSizeHi = (int)(e.Size >> 32);
            info.WriteTimeLo = (int)(e.WriteTime & 0xFFFFFFFF);
            info.WriteTimeHi = (int)(e.WriteTime >> 32);
            info.FileSizeKB = (int)SizeKB(e.Size);
            return info;
        }

        internal Entry Lookup(string mediaPath)
        {
            Entry cur = _Root;
            foreach (string part in Split(mediaPath))
            {
                cur = cur.Find(part);
                if (cur == null)
                {
                    return null;
                }
            }
            return cur;
        }

        internal Entry GetFolder(string mediaPath, bool create)
        {
            Entry cur = _Root;
            foreach (string part in Split(mediaPath))
            {
                Entry next = cur.Find(part);
                if (next == null)
                {
                    if (!create)
                    {
                        return null;
                    }
                    next = new Entry { Name = part, IsDir = true, Parent = cur, Attributes = (int)FileAttributePx.eFileAttributeIsDir, WriteTime = DateTime.UtcNow.ToFileTimeUtc() };
                    cur.Children.Add(next);
                }
                else if (!next.IsDir)
                {
                    throw new IOException("A file stands where a folder is expected: " + mediaPath);
                }
                cur = next;
            }
            return cur;
        }

        private static string[] Split(string mediaPath)
        {
            return (mediaPath ?? string.Empty).Split(new[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private static Entry FromFile(FileInfo fi, string name, Entry parent)
        {
            return new Entry { Name = name, IsDir = false, SourcePath = fi.FullName, Attributes = (int)fi.Attributes & ~(int)FileAttributeType.fiOnDisc, Size = fi.Length, WriteTime = fi.LastWriteTimeUtc.ToFileTimeUtc(), Parent = parent };
        }

        private void AddSource(Entry folder, string source, bool multi, ref ReplaceResultType all, ref bool tooLarge)
        {
            bool isDir = Directory.Exists(source);
            if (!isDir && !File.Exists(source))
            {
                throw new FileNotFoundException("The file to add does not exist.", source);
            }
            string name = Path.GetFileName(source.TrimEnd('\\', '/'));
            if (string.IsNullOrEmpty(name))
            {
                // a drive root is added under its volume name
                name = source.TrimEnd('\\', '/', ':');
            }
            Entry existing = folder.Find(name);
            if (existing != null)
            {
                ReplaceResultType answer = all;
                if (all != ReplaceResultType.eReplaceAll && all != ReplaceResultType.eReplaceSkip)
                {
                    answer = AskReplace(existing, source, multi);
                }
                if (answer == ReplaceResultType.eReplaceAll || answer == ReplaceResultType.eReplaceSkip)
                {
                    all = answer;
                }
                if (answer == ReplaceResultType.eReplaceNo || answer == ReplaceResultType.eReplaceSkip)
                {
                    return;
                }
                if (!(isDir && existing.IsDir))
                {
                    folder.Children.Remove(existing);
                    existing = null;
                }
            }
            if (isDir)
            {
                DirectoryInfo di = new DirectoryInfo(source);
                Entry dir = existing;
                if (dir == null)
                {
                    dir = new Entry { Name = name, IsDir = true, Parent = folder };
                    folder.Children.Add(dir);
                }
                dir.SourcePath = di.FullName;
                dir.Attributes = ((int)di.Attributes & ~(int)FileAttributeType.fiOnDisc) | (int)FileAttributePx.eFileAttributeIsDir;
                dir.WriteTime = di.LastWriteTimeUtc.ToFileTimeUtc();
                foreach (FileSystemInfo child in di.EnumerateFileSystemInfos())
                {
                    AddSource(dir, child.FullName, true, ref all, ref tooLarge);
                }
            }
            else
            {
                FileInfo fi = new FileInfo(source);
                if (fi.Length > MAX_FILE_SIZE)
                {
                    tooLarge = true;
                    return;
                }
                folder.Children.Add(FromFile(fi, name, folder));
            }
        }

        private ReplaceResultType AskReplace(Entry existing, string source, bool multi)
        {
            ReplaceResultType result = ReplaceResultType.eReplaceYes;
            FileContainerReplaceEventHandler handler = OnReplace;
            if (handler != null)
            {
                FileInfoPx info = ToInfo(existing);
                _Sink.Raise(() => handler(info, source, multi, out result));
            }
            return result;
        }

        #endregion
    }

    /// <summary>
    /// Raises events on the thread that created the object, as a COM object of a single-threaded
    /// apartment does; without a synchronization context they are raised on the calling thread.
    /// </summary>
    internal class EventSink
    {
        private readonly SynchronizationContext _Context = SynchronizationContext.Current;
        private readonly int _Thread = Environment.CurrentManagedThreadId;

        public void Raise(Action action)
        {
            if (_Context == null || Environment.CurrentManagedThreadId == _Thread)
            {
                action();
            }
            else
            {
                _Context.Send(_ => action(), null);
            }
        }
    }
}
