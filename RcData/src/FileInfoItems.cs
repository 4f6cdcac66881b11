/*
 * Keeps the disc project's file container and a view of one of its folders in step. Callers add,
 * create, remove or rename entries through this class. After each change it rebuilds the list of
 * FileInfoItem rows for the current folder and recounts the project's size. Each operation takes a
 * named mutex around the container, raises OnContainerBusyBegin before the work and
 * OnContainerBusyEnd after it, and releases the mutex at the end. AddFiles hands the container
 * call to a BackgroundWorker and pumps application events until the worker's completion handler
 * has refreshed the view. Size changes reach listeners through ContainerSizeKBChanged.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using System.Windows.Interop;
using System.Collections.ObjectModel;
using Valletra.PluginFramework;
using Valletra.RCPlugin.RcBurnSupport;
using Valletra.WPF.Windows;

namespace RcData
{
    /// <summary>
    /// Carries the project's new total size in KB to ContainerSizeKBChanged listeners; the value is
    /// fixed when the object is built.
    /// </summary>
    public class ContainerSizeKBChangedEventArgs : EventArgs
    {
        private readonly Int64 _ContainerSizeKB;
        public ContainerSizeKBChangedEventArgs(Int64 sizeKB)
        {
            _ContainerSizeKB = sizeKB;
        }
        public Int64 ContainerSizeKB
        {
            get
            {
                return _ContainerSizeKB;
            }
        }
    }


    public class FileInfoItems
    {
        #region Constructors
        /// <summary>
        /// Starts at the root folder with an empty list. Nothing is shown until a refresh, an edit
        /// or a change of CurrentMediaPath calls Display.
        /// </summary>
        public FileInfoItems(RCEngineLib.FileContainerPx container)
        {
            if (this.OnContainerBusyBegin != null)
            {
                OnContainerBusyBegin();
            }

            _CurrentMediaPath = "\\";
            _DisplayedFiles = new ObservableCollection<FileInfoItem>();
            // Callers only get this read-only wrapper over the same list. They see every Clear and
            // Add made by Display but cannot change the list themselves.
            _ReadonlyDisplayedFiles = new ReadOnlyObservableCollection<FileInfoItem>(_DisplayedFiles);
            _FileContainer = container;

            if (this.OnContainerBusyEnd != null)
            {
                OnContainerBusyEnd();
            }
        }
        #endregion // Constructors

        //----- Event handling -----//
        public event ContainerSizeKBChangedEventHandler ContainerSizeKBChanged;
        /// <summary>
        /// Called by the ContainerSizeKB setter on every assignment; UpdateContainerSize assigns
        /// only when the count has changed.
        /// </summary>
        protected virtual void OnContainerSizeKBChanged(ContainerSizeKBChangedEventArgs args)
        {
            if (this.ContainerSizeKBChanged != null)
                this.ContainerSizeKBChanged(this, args);
        }

        public event FileContainerBusyBeginEventHandler OnContainerBusyBegin;
        public event FileContainerBusyEndEventHandler OnContainerBusyEnd;


        /// <summary>
        /// Target folder for the running AddFiles worker, since RunWorkerAsync carries only the
        /// array of source files.
        /// </summary>
        string _AddFilesMediaPath = String.Empty;

        #region Public Methods
        // Add files (parameter being string[]).
        public bool AddFiles(string mediaPath, string[] sourceFiles)
        {
            // Set the current active thread to be the one that add files
            RegisterFileContainerMutex();

            // Trigger Container Begin event before we do anything
            if (this.OnContainerBusyBegin != null)
            {
                OnContainerBusyBegin();
            }

            // Set up thread stuff
            RegisterAddFilesInProgressMutex();
            // The result starts false and becomes true only when DoWork finishes the container
            // call without an exception.
            bool bRetVal = _AddFilesResult = false;
            _AddFilesMediaPath = mediaPath;
            _AddFilesWorker = new BackgroundWorker();
            _AddFilesWorker.DoWork += _AddFilesWorker_DoWork;
            _AddFilesWorker.RunWorkerCompleted += _AddFilesWorker_RunWorkerCompleted;
            // The container call runs on a worker thread, and RunWorkerCompleted is raised through
            // the synchronization context of this thread. The loop below sleeps 5 ms and calls
            // DoEvents between checks until that handler clears _AddFilesInProgress, so this
            // method returns only after the view and size were reloaded.
            _AddFilesWorker.RunWorkerAsync(sourceFiles);

            // While task is in progress
            while (_AddFilesInProgress != null)
            {
                Thread.Sleep(5);
                if (_AddFilesInProgress != null)
                {
                    (Application.Current as ApplicationBase).DoEvents();
                }
            }

            // Read only after the wait loop ends, because the completion handler writes the result
            // just before it clears the in-progress mutex.
            bRetVal = _AddFilesResult;

            // Trigger Container End event
            if (this.OnContainerBusyEnd != null)
            {
                OnContainerBusyEnd();
            }

            // Release on File Container Mutex
            ReleaseFileContainerMutex();

            return bRetVal;
        }

        /// <summary>
        /// Runs on the starting thread after DoWork. Dropping the in-progress mutex first lets the
        /// AddFiles wait loop end after this handler returns, and the size and current folder are
        /// then reloaded from the container.
        /// </summary>
        private void _AddFilesWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // DoWork catches every exception, so Result always holds a bool here.
            _AddFilesResult = (bool)e.Result;
            ReleaseAddFilesInProgressMutex();
            UpdateContainerSize();
            Display(this.CurrentMediaPath);
        }

        /// <summary>
        /// Runs on a worker thread. Any exception from the container is logged and turned into a
        /// false result instead of escaping the worker.
        /// </summary>
        private void _AddFilesWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            bool retVal = true;
            string[] sourceFiles = e.Argument as string[];
            try
            {
                _FileContainer.AddFiles(_AddFilesMediaPath, sourceFiles);
            }
            catch (Exception ex)
            {
                retVal = false;
                UTrace.TraceOut.Error(ex);
            }

            e.Result = retVal;
        }

        // This one expects FILETIME
        public bool AddFolder(String mediaPath, int attribs, int timeLo, int timeHi)
        {
            // Set the current active thread to be the one that add folder
            RegisterFileContainerMutex();

            // Trigger Container Begin event before we do anything
            if (this.OnContainerBusyBegin != null)
            {
                OnContainerBusyBegin();
            }

            // Perform our requested function inside our trap
            bool bRetVal = true;
            try
            {
                // timeLo and timeHi are the two 32-bit halves of a FILETIME, in the form
                // CreateFolder builds them.
                _FileContainer.AddFolder(mediaPath, attribs, timeLo, timeHi);

                UpdateContainerSize();
                Display(this.CurrentMediaPath);
            }
            catch (Exception ex)
            {
                bRetVal = false;

                // The size and view are reloaded even on failure, so they match whatever the
                // container holds after the failed call.
                UpdateContainerSize();
                Display(this.CurrentMediaPath);

                // Output for Verification
                UTrace.TraceOut.Error(ex);
            }

            // Trigger Container End event
            if (this.OnContainerBusyEnd != null)
            {
                OnContainerBusyEnd();
            }

            // Release on File Container Mutex
            ReleaseFileContainerMutex();

            return bRetVal;
        }

        public bool AddFile(string mediaPath, string sourcePath, ref FileListItems filesInError)
        {
            // Set the current active thread to be the one that adds the file
            RegisterFileContainerMutex();

            // Trigger Container Begin event before we do anything
            if (this.OnContainerBusyBegin != null)
            {
                OnContainerBusyBegin();
            }

            // Perform our requested function inside our trap
            bool bRetVal = true;
            try
            {
                // The container takes the source path first and the media path second, the reverse
                // of this method's parameter order.
                _FileContainer.AddFile(sourcePath, mediaPath);

                UpdateContainerSize();
                Display(this.CurrentMediaPath);
            }
            catch (Exception ex)
            {
                bRetVal = false;

                // On failure the size is still recounted. The list is reloaded only when mediaPath
                // equals the current folder, compared without regard to case.
                UpdateContainerSize();

                // Only refresh this directory if this mediaPath is our current one
                if (String.Compare(mediaPath, this.CurrentMediaPath, StringComparison.CurrentCultureIgnoreCase) == 0)
                    Display(this.CurrentMediaPath);

                // Only an ExternalException with this exact error code is reported back, as a
                // FiFileTooLarge entry added to filesInError. Every other failure is only logged
                // and shows up as a false return.
                ExternalException extEx = ex as ExternalException;
                if (extEx != null && extEx.ErrorCode == unchecked((int)0xE0002705))
                {
                    filesInError.Add(new FileListItem(sourcePath, RCEngineLib.FileErrorType.FiFileTooLarge));
                }

                // Output for Verification
                UTrace.TraceOut.Error(ex);
            }

            // Trigger Container End event
            if (this.OnContainerBusyEnd != null)
            {
                OnContainerBusyEnd();
            }

            // Release on File Container Mutex
            ReleaseFileContainerMutex();

            return bRetVal;
        }


        /// <summary>
        /// Adds a folder with attribute value 0 and the current UTC time as its write time, then
        /// reloads the size and the view.
        /// </summary>
        public void CreateFolder(String mediaPath)
        {
            // Set the current active thread to be the one that adds the folder
            RegisterFileContainerMutex();

            // Trigger Container Begin event before we do anything
            if (this.OnContainerBusyBegin != null)
            {
                OnContainerBusyBegin();
            }

            // Perform our requested function inside our trap
            uint timeLo = 0;
            uint timeHi = 0;
            DateTime utcDate = DateTime.UtcNow;
            // Ticks counted from the start of 1601, in 100-nanosecond units, give the FILETIME
            // form of the current UTC time. The value is split into 32-bit halves, e.g. 4294967301
            // gives timeLo 5 and timeHi 1.
            long lFileTime = utcDate.Ticks - (new DateTime(1601, 1, 1)).Ticks;
            timeLo = Convert.ToUInt32(lFileTime % 0x100000000);
            timeHi = Convert.ToUInt32(lFileTime / 0x100000000);
            try
            {
                _FileContainer.AddFolder(mediaPath, 0/*attrs*/, (int)timeLo, (int)timeHi);
                UpdateContainerSize();
                Display(this.CurrentMediaPath);
            }
            finally
            {
                // Trigger Container End event
                if (this.OnContainerBusyEnd != null)
                {
                    OnContainerBusyEnd();
                }

                // Release on File Container Mutex
                ReleaseFileContainerMutex();
            }
        }

        /// <summary>
        /// The root always exists. Any other path exists when GetFileInfo returns a record with a
        /// non-empty Name. Any exception, including one from a null record, is logged and counts as
        /// absent.
        /// </summary>
        public bool Exists(string mediaPath)
        {
            // Assume false and look for a filename, if found then it exists
            bool bfileExists = false;

            RCEngineLib.FileInfoPx fileInfo = null;

            // Check for the root case
            if (mediaPath == "\\")
            {
                bfileExists = true;
            }
            else
            {
                try
                {
                    _FileContainer.GetFileInfo(mediaPath, out fileInfo);

                    // If GetFileInfo() successful
                    if (!string.IsNullOrEmpty(fileInfo.Name))
                    {
                        bfileExists = true;
                    }
                }
                catch (Exception ex)
                {
                    UTrace.TraceOut.Error(ex);
                }
            }

            return bfileExists;
        }
        #endregion // Public Methods

        #region Private Methods
        /// <summary>
        /// Worker function that populates our observable container of items to display in our table view.
        /// </summary>
        /// <param name="mediaPath"></param>
        private void Display(string mediaPath)
        {
            // Rebuilds the list from scratch, so earlier rows and their cached icons, names and
            // type text are dropped on every call.
            _DisplayedFiles.Clear();

            int searchID = 0;
            RCEngineLib.FileInfoPx fileInfo = null;
            // FindClose is called only when FindFirstFile returned true and a search was opened. A
            // folder with no entries leaves the list empty.
            if (_FileContainer.FindFirstFile(mediaPath, out fileInfo, out searchID))
            {
                do
                {
                    // Create a FileInfoItem to use with our table
                    FileInfoItem newItem = new FileInfoItem(fileInfo);
                    _DisplayedFiles.Add(newItem);
                    fileInfo = null;
                }
                while (_FileContainer.FindNextFile(searchID, out fileInfo));

                _FileContainer.FindClose(searchID);
            }
        }

        /// <summary>
        /// Refreshes the display by calling the display worker function, then updates the
        /// container size.
        /// </summary>
        public void Refresh()
        {
            // Set the current active thread to be the one that refreshes
            RegisterFileContainerMutex();

            Display(this.CurrentMediaPath);
            UpdateContainerSize();

            // Release on File Container Mutex
            ReleaseFileContainerMutex();
        }
        /// <summary>
        /// Same work as Refresh but without taking the mutex, for callers such as Remove(string)
        /// that already hold it.
        /// </summary>
        private void _Refresh()
        {
            Display(this.CurrentMediaPath);
            UpdateContainerSize();
        }

        /// <summary>
        /// Removes the entry and reports whether the removal moved the view. If the removed entry
        /// is the current folder or one of its ancestors, the current folder becomes the root, the
        /// setter redisplays it, and the method returns true. Otherwise the view is untouched and
        /// false tells the caller to update it. For example, with current folder \A\B\, removing
        /// \A\ jumps to the root, while removing \C.txt returns false.
        /// </summary>
        private bool HandleDeleteFile(string mediaPath)
        {
            char[] tChar = { System.IO.Path.DirectorySeparatorChar };
            // Trailing separators are trimmed so that a folder's media path such as \A\ reaches
            // RemoveFile as \A and compares against the trimmed current folder.
            string path = mediaPath.TrimEnd(tChar);
            bool retVal = true;

            _FileContainer.RemoveFile(path);
            char[] tDir = { System.IO.Path.DirectorySeparatorChar };
            if (_CurrentMediaPath.TrimEnd(tDir) == path
                || _CurrentMediaPath.StartsWith(path + System.IO.Path.DirectorySeparatorChar))
            {
                this.CurrentMediaPath = System.IO.Path.DirectorySeparatorChar.ToString();
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// When triggerContainerEvent is false, no busy events are raised and the size is not
        /// recounted; the row is still taken out of the list.
        /// </summary>
        public void Remove(FileInfoItem item, bool triggerContainerEvent)
        {
            // Set the current active thread to be the one that removes
            RegisterFileContainerMutex();

            // Trigger Container Begin event before we do anything
            if (this.OnContainerBusyBegin != null)
            {
                if (triggerContainerEvent)
                {
                    OnContainerBusyBegin();
                }
            }

            // Nothing happens for an item whose media path no longer exists in the container.
            if (Exists(item.MediaPath))
            {
                if (HandleDeleteFile(item.MediaPath) == false)
                {
                    // Only the single row is dropped instead of the folder being reloaded. When
                    // the view moved to the root, the setter has already rebuilt the list.
                    _DisplayedFiles.Remove(item);
                    if (triggerContainerEvent)
                    {
                        UpdateContainerSize();
                    }
                }
                else if (triggerContainerEvent)
                {
                    UpdateContainerSize();
                }
            }

            // Trigger Container End event
            if (this.OnContainerBusyEnd != null)
            {
                if (triggerContainerEvent)
                {
                    OnContainerBusyEnd();
                }
            }

            // Release on File Container Mutex
            ReleaseFileContainerMutex();
        }

        /// <summary>
        /// Remove an item from the FileContainer using the fully qualified mediapath to that item.
        /// </summary>
        /// <param name="mediaPath"></param>
        public void Remove(string mediaPath)
        {
            // Set the current active thread to be the one that removes
            RegisterFileContainerMutex();

            // Trigger Container Begin event before we do anything
            if (this.OnContainerBusyBegin != null)
            {
                OnContainerBusyBegin();
            }

            // If the item exixts, proceed to removing it
            if (Exists(mediaPath))
            {
                // The view did not move, so the whole current folder is reloaded and the size
                // recounted, without taking the mutex a second time.
                if (HandleDeleteFile(mediaPath) == false)
                {
                    _Refresh();
                }
                else
                {
                    UpdateContainerSize();
                }
            }

            // Trigger Container End event
            if (this.OnContainerBusyEnd != null)
            {
                OnContainerBusyEnd();
            }

            // Release on File Container Mutex
            ReleaseFileContainerMutex();
        }

        /// <summary>
        /// Renames the file referenced by the specified mediapath to a new filename.
        /// </summary>
        /// <param name="mediaPath"></param>
        /// <param name="newFilename"></param>
        public void RenameFile(string mediaPath, string newFilename)
        {
            // Set the current active thread to be the one that renames
            RegisterFileContainerMutex();

            // Only the container is changed. Rows in DisplayedFiles keep their old names until a
            // later Display call reloads them, and no busy events are raised here.
            _FileContainer.RenameFile(mediaPath, newFilename);

            // Release on File Container Mutex
            ReleaseFileContainerMutex();
        }

        #region ObservableCollection objects
        /// <summary>
        /// Observable collection that contains all of our displayed items.
        /// </summary>
        ObservableCollection<FileInfoItem> _DisplayedFiles;
        ReadOnlyObservableCollection<FileInfoItem> _ReadonlyDisplayedFiles;
        public ReadOnlyObservableCollection<FileInfoItem> DisplayedFiles
        {
            get
            {
                return _ReadonlyDisplayedFiles;
            }
        }
        #endregion // ObservableCollection objects

        #region Display properties
        /// <summary>
        /// Always ends with a separator, and the root is a single backslash.
        /// </summary>
        string _CurrentMediaPath;
        public string CurrentMediaPath
        {
            get
            {
                return _CurrentMediaPath;
            }

            set
            {
                char[] tChar = { System.IO.Path.DirectorySeparatorChar };
                // Trailing separators are trimmed and exactly one is added back, so \A\B, \A\B\
                // and \A\B\\ all become \A\B\, and the root stays a single backslash.
                string path = value.TrimEnd(tChar);

                string newPath = path + System.IO.Path.DirectorySeparatorChar;

                // A path that matches the current one apart from letter case changes nothing.
                if (StringComparer.CurrentCultureIgnoreCase.Compare(_CurrentMediaPath, newPath) != 0)
                {
                    // The root is accepted without a lookup. Any other path must exist in the
                    // container, and a missing path is ignored silently, leaving the view as it
                    // was.
                    if (newPath == System.IO.Path.DirectorySeparatorChar.ToString() || Exists(path))
                    {
                        // Set the current active thread to be the one that sets a new current directory
                        RegisterFileContainerMutex();

                        _CurrentMediaPath = newPath;

                        // Trigger Container Begin event before we do anything
                        if (this.OnContainerBusyBegin != null)
                        {
                            OnContainerBusyBegin();
                        }

                        Display(_CurrentMediaPath);

                        // Trigger Container End event
                        if (this.OnContainerBusyEnd != null)
                        {
                            OnContainerBusyEnd();
                        }

                        // Release on File Container Mutex
                        ReleaseFileContainerMutex();
                    }
                }
            }
        }

        Int64 _ContainerSizeKB;
        public Int64 ContainerSizeKB
        {
            get
            {
                return _ContainerSizeKB;
            }
            set
            {
                // Every assignment raises ContainerSizeKBChanged, even when the value is
                // unchanged.
                _ContainerSizeKB = value;
                ContainerSizeKBChangedEventArgs args = new ContainerSizeKBChangedEventArgs(_ContainerSizeKB);
                OnContainerSizeKBChanged(args);
            }
        }

        // Called when anything changes, in case we want to pay attention
        private void UpdateContainerSize()
        {
            int tmpNumFolders, tmpNumFiles;
            int tmpSizeKB;
            // Only the size is used, and the folder and file counts are discarded. The int size
            // widens to Int64 without loss.
            _FileContainer.GetCounts(out tmpNumFolders, out tmpNumFiles, out tmpSizeKB);
            // Assigning only on a change keeps listeners from being notified after edits that left
            // the total as it was.
            if (tmpSizeKB != this.ContainerSizeKB)
                this.ContainerSizeKB = tmpSizeKB;
        }
        #endregion // Display properties
        #endregion // Private Methods

        //----- THREAD INFO -----//
        // `FileContainerPx` is a non-thread safe object. Need to protect it with a thread mutex
        /// <summary>
        /// Thread mutex to protect all FileContainerPx actions
        /// </summary>
        Mutex _FileContainerMutex;

        /// <summary>
        /// Handle the case when we're in the middle of adding a file. We don't want to
        /// destroy anything and crash everything [in that case] until we properly set up a
        /// cancel while adding file action (if there's even need to).
        /// </summary>
        Mutex _AddFilesInProgress;
        /// <summary>
        /// Replaced on each AddFiles call. The result is written by the completion handler and read
        /// once the wait loop ends.
        /// </summary>
        BackgroundWorker _AddFilesWorker;
        bool _AddFilesResult;
        #region Thread-Related
        /// <summary>
        /// Registers the "AddFile" in progress. See remarks on "Thread-Related"
        /// </summary>
        private void RegisterAddFilesInProgressMutex()
        {
            // Mutex(true, name, out createdNew) gives this thread ownership only when this call
            // created the named mutex, and the loop repeats until that happens, pumping events
            // every 5 ms. While the field still holds a mutex from an earlier add, no new one is
            // created, so the loop waits for ReleaseAddFilesInProgressMutex to clear it.
            bool bRetVal = false;
            do
            {
                if (_AddFilesInProgress == null)
                {
                    _AddFilesInProgress = new Mutex(true, "C4541CA9-75BD-4DA7-8870-DABA4224A6D9", out bRetVal);
                    if (!bRetVal)
                    {
                        _AddFilesInProgress.Close();
                        _AddFilesInProgress = null;
                    }
                }

                if (!bRetVal)
                {
                    // Object not initialized - we own it, BUT it's closed
                    Thread.Sleep(5);
                    (Application.Current as ApplicationBase).DoEvents();
                }
            }
            while (!bRetVal);

            // Each new add starts with a false result.
            _AddFilesResult = false;
        }

        private void ReleaseAddFilesInProgressMutex()
        {
            if (_AddFilesInProgress != null)
            {
                // Closing the handle and clearing the field is the signal the AddFiles wait loop
                // checks for.
                _AddFilesInProgress.Close();
                _AddFilesInProgress = null;
            }
        }


        private void RegisterFileContainerMutex()
        {
            bool bRetVal = false;
            do
            {
                if (_FileContainerMutex == null)
                {
                    // Ownership comes from creating the named mutex. When the name already exists,
                    // a 5 ms WaitOne is tried instead, and events are pumped between attempts.
                    _FileContainerMutex = new Mutex(true, "FE651F0B-B5B9-4117-B0EB-211E4F264C8B", out bRetVal);
                }

                // If not initialized, we own the object, but it's closed
                if (!bRetVal)
                {
                    // A thread that already owns the mutex passes WaitOne at once, because a Mutex
                    // counts repeated waits by its owner. After a successful wait the mutex is
                    // released again right away and the loop ends.
                    // The AddFiles worker does not take this mutex, so wait while an add is running.
                    if (_AddFilesInProgress != null)
                    {
                        Thread.Sleep(5);
                    }
                    else if (_FileContainerMutex.WaitOne(5, false))
                    {
                        bRetVal = true;
                        _FileContainerMutex.ReleaseMutex();
                    }
                    (Application.Current as ApplicationBase).DoEvents();
                }
            }
            while (!bRetVal);
        }

        private void ReleaseFileContainerMutex()
        {
            if (_FileContainerMutex != null)
            {
                // Closes the handle and clears the field, so the next RegisterFileContainerMutex
                // creates the named mutex anew.
                _FileContainerMutex.Close();
                _FileContainerMutex = null;
            }
        }
        #endregion // Thread-Related

        /// <summary>
        /// The project's file tree. Every lookup, enumeration and change of entries in this class
        /// goes through it.
        /// </summary>
        private RCEngineLib.FileContainerPx _FileContainer;
    }
}
