/*
 * Runs the media library search on a dedicated background thread that works like a small command
 * loop. Public calls and library callbacks set one auto-reset event per command. WorkerThread
 * waits on all of these events, runs the matching WT_ method, and reports results through the
 * OnQueryMediaItemsCompleted, OnMediaItemsDestroyed and OnMediaItemsChanged events. Callback
 * thread and worker thread share three queues of item IDs, each guarded by its own lock object.
 * For a command that returns a value, the worker stores a bool in _MediaMgrCmdOutParams and then
 * sets that command's done event. Init must succeed before any query, and Uninit stops the thread
 * and then closes the events. The recent-projects query and the settings dialog run directly on
 * the caller's thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CPSCOMMONINTERFACESLib;
using CPSSERVERFILELOADERLib;
using SynoZo;
using AlbumCommonPluginsLib;
using PluginDialogs;
using System.Windows.Interop;
using System.Windows;
using System.Collections.ObjectModel;
using Framework;

namespace Valletra.RCPlugin.RcSearchSupport
{
    partial class MediaManager : ISearchService, ISearchEvents, ISearchOperation
    {
        /// <summary>
        /// All three events are raised on the worker thread, so subscribers that touch the UI must
        /// marshal the call themselves.
        /// </summary>
        public event Valletra.RCPlugin.RcSearchSupport.ISearchEvents_OnQueryMediaItemsCompletedEventHandler OnQueryMediaItemsCompleted;
        public event Valletra.RCPlugin.RcSearchSupport.ISearchEvents_OnMediaItemsDestroyedEventHandler OnMediaItemsDestroyed;
        public event Valletra.RCPlugin.RcSearchSupport.ISearchEvents_OnMediaItemsChangedEventHandler OnMediaItemsChanged;
        /// <summary>
        /// This prefix is carried by library monikers and stripped from their start to produce file
        /// paths.
        /// </summary>
        const string VALLETRA_MLFILE_HEADER = "file::";
        private string _DBLocation = String.Empty;

        /// <summary>
        /// The album ID passed to GetAlbum when the files of the Other category are collected.
        /// </summary>
        const int ALL_FILES_ID = -3;
        /// <summary>
        /// Converts the library's duration in seconds into 100 ns units, the unit of
        /// MediaInfo.Duration: 2.5 s becomes 25,000,000.
        /// </summary>
        public const int HUNDRED_NANO_SEC_PER_SEC = 10000000;
        /// <summary>
        /// The position of each column in a row returned by WT_QueryItems. The order must match the
        /// column list passed to GetNodeItemsCustom exactly, because column i is cast to this enum.
        /// </summary>
        private enum VarFieldType
        {
            VFT_Moniker,
            VFT_Type,
            VFT_ItemID,
            VFT_Album,
            VFT_AlbumArtist,
            VFT_Artist,
            VFT_Title,
            VFT_Genre,
            VFT_TrackNo,
            VFT_YearOfRelease,
            VFT_Duration,
            VFT_MusicID,
            VFT_MoreInfoURL
        };


        /// <summary>
        /// Command values index the event arrays below. FirstCommand and Init share slot 0.
        /// NumCommands sizes the arrays, so NotYetSet lies outside them and must never be signaled
        /// or waited on.
        /// </summary>
        private enum MediaMgrCmd
        {
            MMC_FirstCommand = 0,
            MMC_Init = 0,
            MMC_QueryItems = 1,
            MMC_OnItemCreated = 2,
            MMC_OnItemDestroyed = 3,
            MMC_OnItemChanged = 4,
            MMC_Exit = 5,
            MMC_NumCommands = 6,
            MMC_NotYetSet,
        };

        /// <summary>
        /// There is one auto-reset event per command. Several Set calls made before the worker
        /// wakes collapse into a single wake-up, so item callbacks queue their IDs and the worker
        /// drains the whole queue on each wake-up.
        /// </summary>
        private System.Threading.AutoResetEvent[] _MediaMgrCmd = new System.Threading.AutoResetEvent[(int)MediaMgrCmd.MMC_NumCommands];
        private System.Threading.AutoResetEvent[] _MediaMgrCmdDone = new System.Threading.AutoResetEvent[(int)MediaMgrCmd.MMC_NumCommands];
        /// <summary>
        /// The worker writes the result here before it sets the matching done event, so WaitCmdDone
        /// reads it only after it has been written.
        /// </summary>
        private bool[] _MediaMgrCmdOutParams = new bool[(int)MediaMgrCmd.MMC_NumCommands];

        enum MediaType
        {
            MT_Undefined = 0,
            MT_Audio = 1,
            MT_Video = 2,
            MT_Photo = 4,
            MT_NumTypes = 5
        };

        private MIDERIXLibFactory _LibFactory;
        private MIDERIXFileLoader _FileServer;

        private MIDERIXLibrary _Lib;

        private ICPSAudioAlbumCorePlugin _AlbumCorePlugin;

        /// <summary>
        /// These queues hold boxed item IDs. COM callbacks enqueue IDs and the worker dequeues
        /// them, each queue paired with the lock object of the same name below.
        /// </summary>
        System.Collections.Queue _CreateItemCmd = new System.Collections.Queue();
        System.Collections.Queue _DestroyItemCmd = new System.Collections.Queue();
        System.Collections.Queue _ChangeItemCmd = new System.Collections.Queue();

        object _CreateItemCmdCS = new object();
        object _DestroyItemCmdCS = new object();
        public object _ChangeItemCmdCS = new object();
        
        System.Threading.Thread _Thread;

        #region ISearchService Implementation

        /// <summary>
        /// Once a queue empties, the worker sleeps this many milliseconds, so IDs that arrive soon
        /// after join the same reported batch.
        /// </summary>
        const int TIMEOUT = 100;        //TimeOut Between each Worker Thread Buffer

        const int WORKTHREAD_JOIN_TIMEOUT = 1000; //1 second join timeout

        /// <summary>
        /// The events must exist before the thread starts, because the worker waits on them at
        /// once. The thread runs in the background, so it doesn't keep the process alive, and at
        /// the lowest priority, so searching doesn't compete with the UI.
        /// </summary>
        public bool Init()
        {
            UTrace.TraceOut.Info("--Entering Init()");

            for (int i = 0; i < (int)MediaMgrCmd.MMC_NumCommands; ++i)
            {
                _MediaMgrCmd[i] = new System.Threading.AutoResetEvent(false);
                _MediaMgrCmdDone[i] = new System.Threading.AutoResetEvent(false);
            }

            _Thread = new System.Threading.Thread(new System.Threading.ThreadStart(WorkerThread));
            _Thread.IsBackground = true;
            _Thread.Priority = System.Threading.ThreadPriority.Lowest;
            _Thread.Name = "Background MM running";

            _Thread.Start();

            // Blocks until the worker sets the done event for slot 0, then returns the bool stored
            // for that slot. On false, Uninit stops the thread and releases the events.
            bool retVal = WaitCmdDone(MediaMgrCmd.MMC_FirstCommand);

            if (!retVal)
            {
                // Failed to init Media Manager, clean up
                Uninit();
            }

            UTrace.TraceOut.Info("--Leaving Init()");

            return retVal;
        }

        /// <summary>
        /// Asks the worker to exit, waits up to WORKTHREAD_JOIN_TIMEOUT for it to end, and then on
        /// until it does. It always returns true.
        /// </summary>
        public bool Uninit()
        {
            UTrace.TraceOut.Info("--Entering Uninit()");

            SignalCmdStart(MediaMgrCmd.MMC_Exit);

            // WaitAny favors the lowest signaled index, so queued query or item work in slots 1–4
            // runs before Exit in slot 5 is seen. A long query can therefore outlast the
            // one-second join; the thread can't be aborted, so it is then waited for.
            if (!_Thread.Join(WORKTHREAD_JOIN_TIMEOUT))
            {
                // Wait for the thread to finish its work and exit, after a second of a join timeout
                _Thread.Join();

                // De-init should have already run via the MMC_Exit command, but just in case
                WT_DeinitMediaMgr();
            }

            // The handles are closed only after the thread has ended, so the
            // worker never waits on a closed handle.
            for (int i = 0; i < (int)MediaMgrCmd.MMC_NumCommands; ++i)
            {
                if (_MediaMgrCmd[i] != null)
                {
                    _MediaMgrCmd[i].Close();
                    _MediaMgrCmd[i] = null;
                }

                if (_MediaMgrCmdDone[i] != null)
                {
                    _MediaMgrCmdDone[i].Close();
                    _MediaMgrCmdDone[i] = null;
                }
            }

            UTrace.TraceOut.Info("--Leaving Uninit()");
            return true;
        }

        /// <summary>
        /// Returns true only when the library factory, the file loader and the library references
        /// are all non-null.
        /// </summary>
        public bool IsStarted()
        {
            return ((_LibFactory != null) && (_FileServer != null) && (_Lib != null));
        }

        /// <summary>
        /// Returns at once. The results arrive later on the worker thread through
        /// OnQueryMediaItemsCompleted, with true as the second argument.
        /// </summary>
        public void QueryMediaItems()
        {
            UTrace.TraceOut.Info("--Entering QueryItems()");
            SignalCmdStart(MediaMgrCmd.MMC_QueryItems);

            UTrace.TraceOut.Info("--Leaving QueryItems()");

        }

        /// <summary>
        /// Runs synchronously on the caller's thread, unlike QueryMediaItems. If the library call
        /// throws, the error is logged and items stays null, so an empty collection is returned.
        /// </summary>
        public void QueryMRUProjectItems(out ObservableCollection<SearchData.EMCProjectInfo> projectItems)
        {
            UTrace.TraceOut.Info("--Entering QueryProjectItems()");
            projectItems = new ObservableCollection<SearchData.EMCProjectInfo>();


            // now gettting the fields of all the items
            object items = null;

            object types = null;
            object albums = null;
            object artists = null;
            object names = null;
            object genres = null;
            object monikers = null;
            object deletableStates = null;
            object hiddenStates = null;

            object trackNos = null;
            object durations = null;

            object dateCreateds = null;
            object dateModifieds = null;
            object musicIDs = null;
           

            try
            {
                _Lib.GetNodeItems("Category:5\\Custom:MRU",
                                  "0,1,15,17,18,19,2,20,21,22,23,24,25,26,27,29,3,4,5,6,7,8,9",
                                  0, 0,
                                  out items,
                                  out names, out types, out monikers, out dateCreateds, out dateModifieds,
                                  out trackNos, out albums, out artists, out genres, out durations,
                                  out musicIDs, out deletableStates, out hiddenStates);
            }
            catch (Exception e)
            {
                UTrace.TraceOut.Error(e);
            }


            if (items != null)//query succeed
            {
                // The out values arrive as plain objects and are cast to parallel arrays: entry i
                // of every array describes the same project.
                int[] typesArray = types as int[];
                int[] trackNosArray = trackNos as int[];
                string[] namesArray = names as string[];
                string[] monikersArray = monikers as string[];
                DateTime[] dateCreatedsArray = dateCreateds as DateTime[];
                DateTime[] dateModifiedsArray = dateModifieds as DateTime[];


                // The loop runs over the names array. The other arrays are assumed to have at
                // least as many entries.
                for (int i = 0; i < namesArray.Length; ++i)
                {

                    SearchData.EMCProjectInfo item = new SearchData.EMCProjectInfo(namesArray[i],
                                                                                   typesArray[i],
                                                                                   trackNosArray[i],
                                                                                   MonikerToPath(monikersArray[i]),
                                                                                   dateCreatedsArray[i],
                                                                                   dateModifiedsArray[i]);
                    projectItems.Add(item);
                }
            }
            UTrace.TraceOut.Info("--Leaving QueryProjectItems()");
        }
        /// <summary>
        /// Shows the setup wizard as a tray-level modal dialog or owned by the application's main
        /// window, as a registry setting selects. Any error from the wizard is logged and not
        /// rethrown.
        /// </summary>
        public void ShowSettingDlg()
        {
            UTrace.TraceOut.Info("--Entering ShowSettingDlg()");
            IPSCommonWizard commonWizard = (IPSCommonWizard)new CRoxSetupSnifferDlg();
            // The default is modal-only. It becomes false only when ModalOnTrayOnly exists as an
            // Int32 other than 1. For example, 0 selects the owned window, while 1, a missing key
            // or a non-integer value selects Run(-1).
            bool modalOnly = true;
            using (Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Valletra\EMC12\OEM\Common SDK"))
            if (regkey != null)
            {
                object regValue = regkey.GetValue(@"ModalOnTrayOnly");
                if (regValue != null && regValue is Int32)
                {
                    modalOnly = ((Int32)regValue == 1) ? true : false;
                }
            }

            try
            {
                if (modalOnly)
                {
                    commonWizard.Run(-1);
                }
                else
                {
                    // The handle of the current application's main window is passed to the wizard
                    // as its owner.
                    WindowInteropHelper helper = new WindowInteropHelper(Application.Current.MainWindow);
                    IntPtr hwnd = helper.Handle;
                    commonWizard.Run(hwnd.ToInt32());
                }
            }
            catch (Exception e)
            {
                UTrace.TraceOut.Error(e);
            }

            UTrace.TraceOut.Info("--Leaving ShowSettingDlg()");
        }

        #endregion

        #region ICPSAlbumCoreEvents implementation

        // handle collec update event from emc
        // Note that this is not the main UI thread!
        public void ICPSAlbumCoreEvents_OnItemCreated(int itemID)
        {
            // The ID is enqueued under the lock before the event is signaled, so the ID is already
            // in the queue when the worker wakes. Several IDs may be handled in one wake-up.
            lock (_CreateItemCmdCS)
            {
                _CreateItemCmd.Enqueue(itemID);
            }
            SignalCmdStart(MediaMgrCmd.MMC_OnItemCreated);
        }
        // Note that this is not the main UI thread!
        public void ICPSAlbumCoreEvents_OnItemDestroyed(int itemID)
        {
            // This follows the same enqueue-then-signal pattern as item creation, using the
            // destroy queue and its lock.
            lock (_DestroyItemCmdCS)
            {
                _DestroyItemCmd.Enqueue(itemID);
            }
            SignalCmdStart(MediaMgrCmd.MMC_OnItemDestroyed);
        }
        // Note that this is not the main UI thread!
        public void ICPSAlbumCoreEvents_OnItemChanged(int itemID)
        {
            // This follows the same enqueue-then-signal pattern, using the change queue and its
            // lock.
            lock (_ChangeItemCmdCS)
            {
                _ChangeItemCmd.Enqueue(itemID);
            }
            SignalCmdStart(MediaMgrCmd.MMC_OnItemChanged);
        }
        #endregion

        /// <summary>
        /// The body of _Thread. It initializes the library objects, then runs one command per
        /// wake-up until Exit, and de-initializes on this same thread.
        /// </summary>
        public void WorkerThread()
        {
            bool exitThread = false;
            WT_InitMediaMgr();
            do
            {
                int waitFor;
                // Wait for any working thread command to be signaled
                waitFor = System.Threading.WaitHandle.WaitAny(_MediaMgrCmd);

                // WaitAny returns the lowest index among the signaled events. When several
                // commands are pending, the order is Init, query, created, destroyed, changed and
                // then Exit.
                if (waitFor < (int)MediaMgrCmd.MMC_NumCommands)
                {   
                    WT_ProccessCommands((MediaMgrCmd)waitFor, out exitThread);
                }

            } while (!exitThread);
            WT_DeinitMediaMgr();
        }
        /// <summary>
        /// Sets exitThread only for MMC_Exit. Any command without a case, Init included, is ignored
        /// here.
        /// </summary>
        private void WT_ProccessCommands(MediaMgrCmd cmd, out bool exitThread)
        {
            exitThread = false;
            switch (cmd)
            {
                case MediaMgrCmd.MMC_QueryItems:
                    WT_QueryItems();
                    break;

                case MediaMgrCmd.MMC_OnItemCreated:
                    WT_OnItemCreated();
                    break;
                case MediaMgrCmd.MMC_OnItemDestroyed:
                    WT_OnItemDestroyed();
                    break;
                case MediaMgrCmd.MMC_OnItemChanged:
                    WT_OnItemChanged();
                    break;
                case MediaMgrCmd.MMC_Exit:
                    UTrace.TraceOut.Info("Stopping MediaManager thread");
                    exitThread = true;
                    break;
            }
        }


        /// <summary>
        /// Builds one result list from two sources. The first is audio items of Category:4 with
        /// type "2", read as rows of columns. The second is Other-category files of type "22" from
        /// the all-files album. The list is published once with true, and then the query's done
        /// slot is marked.
        /// </summary>
        private void WT_QueryItems()
        {
            ObservableCollection<SearchData.MediaInfo> matchingResults = new ObservableCollection<SearchData.MediaInfo>();

            object items = null;
            // include only audio
            string types = "2";
            try
            {
                // The column order here defines VarFieldType. Rows are ordered by
                // AudioItem.ItemID. On an exception items stays null and this part adds nothing.
                _Lib.GetNodeItemsCustom(@"Category:4", types, @"AlbumItems.ItemDataMoniker, AlbumItems.ItemType, AudioItem.ItemID, AudioItem.Album, AudioItem.AlbumArtist, AudioItem.Artist, AudioItem.Title, AudioItem.Genre, AudioItem.TrackNo, AudioItem.YearOfRelease, AudioItem.Duration, AudioItem.MusicID, AudioItem.MoreInfoURL", "AudioItem.ItemID", 0, out items);
            }
            catch (Exception e)
            {
                UTrace.TraceOut.Error(e);
            }


            // Each element is one row as an object[]. Columns are matched to fields only by their
            // position, and columns without a case are ignored.
            object[] itemsArray = items as object[],
                      item;
            if ((itemsArray != null) && (itemsArray.Length > 0))
            {
                foreach (object obj in itemsArray)
                {
                    item = obj as object[];
                    SearchData.MediaInfo mediaInfo = new SearchData.MediaInfo();

                    for (int i = 0; i < item.Length; i++)
                    {
                        VarFieldType vft = (VarFieldType)i;
                        switch (vft)
                        {
                            case VarFieldType.VFT_ItemID:
                                mediaInfo.ID = (int)item[i];
                                break;
                            case VarFieldType.VFT_Type:
                                mediaInfo.Type = (int)item[i];
                                break;
                            case VarFieldType.VFT_Artist:
                                mediaInfo.Artist = item[i].ToString();
                                break;
                            case VarFieldType.VFT_Duration:
                                // The Duration column holds seconds as a double. For example,
                                // 180.0 becomes 1,800,000,000 units of 100 ns.
                                mediaInfo.Duration = (long)(((double)item[i]) * HUNDRED_NANO_SEC_PER_SEC);
                                break;
                            case VarFieldType.VFT_Title:
                                mediaInfo.Name = item[i].ToString();
                                break;
                            case VarFieldType.VFT_Moniker:
                                string path = item[i].ToString();
                                mediaInfo.Filename = MonikerToPath(path);
                                break;
                            case VarFieldType.VFT_Album:
                                mediaInfo.Album = item[i].ToString();
                                break;
                            case VarFieldType.VFT_Genre:
                                mediaInfo.Genre = item[i].ToString();
                                break;
                        }
                    }
                    // The extension keeps the dot: a file song.mp3 gives ".mp3", a file
                    // without one gives "".
                    mediaInfo.FileExtension = System.IO.Path.GetExtension(mediaInfo.Filename);

                    matchingResults.Add(mediaInfo);
                }// for
            }//if ((itemsArray != null) && (itemsArray.Length > 0))

            //Add other files from Other category

            object ids = null;
            object types2 = null;
            object albums = null;
            object albumArtists = null;
            object artists = null;
            object names = null;
            object genres = null;
            object monikers = null;

            object trackNos = null;
            object yearOfReleases = null;
            object durations = null;

            object dateCreateds = null;
            object dateModifieds = null;
            object fileExts = null;
            string otherTypes = "22";
            try
            {
                MIDERIXAlbum album = _Lib.GetAlbum(ALL_FILES_ID) as MIDERIXAlbum;
                // Any exception here leaves ids null, so the Other block below is skipped and only
                // the audio results are published.
                album.GetAlbumItems2(otherTypes, 2,
                                   0,
                                   out ids, out monikers, out types2, out fileExts, out albums, out albumArtists, out artists, out dateCreateds,
                                   out dateModifieds, out names, out genres, out durations, out yearOfReleases, out trackNos);
            }
            catch (Exception)
            {
                // do nothing if we do not have permission 
            }
            {// if there is file in the category
                if (ids != null)
                {
                    int[] idsArray = ids as int[],
                          typesArray = types2 as int[];
                    string[] monikersArray = monikers as string[],
                             fileExtsArray = fileExts as string[];
            
                    if (idsArray.Length > 0)
                    {
                        for (int j = 0; j < monikersArray.Length; j++)
                        {
                            if (typesArray[j] != 9)    // skip All Files node
                            {
                                SearchData.MediaInfo mediaInfo = new SearchData.MediaInfo();
                                mediaInfo.ID = idsArray[j];
                                mediaInfo.Filename = MonikerToPath(fileExtsArray[j]);
                                // These entries get a fixed type of 22 and an empty extension, and
                                // their artist, album, title and duration stay unset.
                                mediaInfo.Type = 22;
                                mediaInfo.FileExtension = String.Empty;
                                matchingResults.Add(mediaInfo);
                            }
                        }
                    }
                }
            }
            // Audio and Other results go out together in one event with true. Without subscribers
            // they are discarded.
            if (OnQueryMediaItemsCompleted != null)
            {
                OnQueryMediaItemsCompleted(matchingResults, true);
            }
            // The success flag is written before the done event is set, so a caller waiting
            // through WaitCmdDone for this command sees true.
            _MediaMgrCmdOutParams[(int)MediaMgrCmd.MMC_QueryItems] = true;
            SignalCmdDone(MediaMgrCmd.MMC_QueryItems);
        }
        /// <summary>
        /// Drains the created-item queue into one batch. Each ID is looked up in the library;
        /// missing items are logged and skipped. Only types 2 and 22 are kept, and their metadata
        /// is filled from the album core plugin. The batch is published with false as the second
        /// argument.
        /// </summary>
        private void WT_OnItemCreated()
        {
            if( _CreateItemCmd.Count > 0)
            {

                ObservableCollection<SearchData.MediaInfo> matchingResults = new ObservableCollection<SearchData.MediaInfo>();
                do
                {
                    int itemID = -1;
                    lock (_CreateItemCmdCS)
                    {
                        itemID = (int)_CreateItemCmd.Dequeue();
                    }

                    ICPSItem item = null;
                    try
                    {
                        item = _Lib.GetItem(itemID) as ICPSItem;
                    }
                    catch (Exception e)
                    {
                        UTrace.TraceOut.Error(e);
                    }

                    if (item != null)
                    {
                        if (2 == item.Type || 22 == item.Type)
                        {
                            SearchData.MediaInfo mediaInfo = new SearchData.MediaInfo();
                            mediaInfo.Filename = MonikerToPath(item.Moniker);
                            mediaInfo.FileExtension = System.IO.Path.GetExtension(mediaInfo.Filename);
                            mediaInfo.Type = item.Type;
                            mediaInfo.ID = item.ID;
                            GetAudioItemInfoFromAlbumCorePlugin(item.ID, ref mediaInfo);
                            matchingResults.Add(mediaInfo);
                        }
                    }
                    // When the queue empties, the 100 ms pause lets callbacks that are still
                    // arriving add to this batch before the loop test ends it.
                    if (_CreateItemCmd.Count == 0)
                        System.Threading.Thread.Sleep(TIMEOUT);

                } while (_CreateItemCmd.Count > 0);
      
                if (OnQueryMediaItemsCompleted != null)
                {
                    OnQueryMediaItemsCompleted(matchingResults, false);
                }
            }
        }
        /// <summary>
        /// Only IDs are collected, with no library lookup, and they are reported in a single
        /// OnMediaItemsDestroyed call.
        /// </summary>
        private void WT_OnItemDestroyed()
        {
            if (_DestroyItemCmd.Count > 0)
            {
                Collection<int> removedIDs = new Collection<int>();
                do
                {
                    lock (_DestroyItemCmdCS)
                    {
                        int itemID = (int)_DestroyItemCmd.Dequeue();
                        removedIDs.Add(itemID);
                        if (_DestroyItemCmd.Count == 0)
                            System.Threading.Thread.Sleep(TIMEOUT);
                    }
                } while (_DestroyItemCmd.Count > 0);

                if (OnMediaItemsDestroyed != null)
                {
                    OnMediaItemsDestroyed(removedIDs);
                }
            }
        }
        /// <summary>
        /// Every changed ID is reported, with no type filter and no library lookup. Only the ID and
        /// the album core plugin's metadata are set, so Filename, FileExtension and Type keep their
        /// default values.
        /// </summary>
        private void WT_OnItemChanged()
        {

            if (_ChangeItemCmd.Count > 0)
            {

                ObservableCollection<SearchData.MediaInfo> changedMediaInfo = new ObservableCollection<SearchData.MediaInfo>();
                do
                {
                    int itemID = -1;
                    lock (_ChangeItemCmdCS)
                    {
                        itemID = (int)_ChangeItemCmd.Dequeue();
                    }

                    SearchData.MediaInfo mediaInfo = new SearchData.MediaInfo();
                    mediaInfo.ID = itemID;
                    GetAudioItemInfoFromAlbumCorePlugin(itemID, ref mediaInfo);
                    changedMediaInfo.Add(mediaInfo);

                    if (_ChangeItemCmd.Count == 0)
                        System.Threading.Thread.Sleep(TIMEOUT);

                } while (_ChangeItemCmd.Count > 0);

                if (OnMediaItemsChanged != null)
                {
                    OnMediaItemsChanged(changedMediaInfo);
                }

            }
        }
        /// <summary>
        /// Blocks with no timeout until the command's done event is set, then returns the bool the
        /// worker stored for that command.
        /// </summary>
        private bool WaitCmdDone(MediaMgrCmd cmd)
        {
            _MediaMgrCmdDone[(int)cmd].WaitOne();
            return _MediaMgrCmdOutParams[(int)cmd];
        }
        private void SignalCmdStart(MediaMgrCmd cmd)
        {
            _MediaMgrCmd[(int)cmd].Set();
        }
        private void SignalCmdDone(MediaMgrCmd cmd)
        {
            _MediaMgrCmdDone[(int)cmd].Set();
        }

        /// <summary>
        /// MediaInfo is a struct, so it comes in by ref for the caller to see the changes. If the
        /// plugin is null, nothing is changed. A null value from the plugin becomes an empty string
        /// or zero. If an exception is thrown, it is logged, and fields set before it keep their
        /// new values.
        /// </summary>
        private void GetAudioItemInfoFromAlbumCorePlugin(int itemID, ref SearchData.MediaInfo mediaInfo)
        {
            if (_AlbumCorePlugin != null)
            {
                try
                {
                    object artist, album, title, genre = null;
                    object musicID, duration;
                     _AlbumCorePlugin.GetAudioItemInfo(itemID, out artist, out album, out title, out genre,
                                                   out duration, out musicID);
                    if (artist != null)
                        mediaInfo.Artist = artist as String;
                    else
                        mediaInfo.Artist = String.Empty;

                    if (album != null)
                        mediaInfo.Album = album as String;
                    else
                        mediaInfo.Album = String.Empty;

                    // Converts seconds to 100 ns units, as in WT_QueryItems: 4.0 becomes
                    // 40,000,000.
                    if (duration != null)
                        mediaInfo.Duration = (long)(((double)duration) * HUNDRED_NANO_SEC_PER_SEC);
                    else
                        mediaInfo.Duration = 0;

                    if (genre != null)
                        mediaInfo.Genre = (String)genre;
                    else
                        mediaInfo.Genre = String.Empty;

                    if (title != null)
                        mediaInfo.Name = (String)title;
                    else
                        mediaInfo.Name = String.Empty;
                }
                catch (Exception e)
                {
                    UTrace.TraceOut.Error(e);
                }
            }
        }
    }
}
