/*
 * Finds music files through the Windows Search index and reports them as MediaInfo items. Init
 * opens the shared OLE DB connection once. QueryMediaItems then creates a fresh result collection
 * and starts a low-priority background thread. That thread runs one query against SYSTEMINDEX,
 * turns each usable row into a MediaInfo and raises OnQueryMediaItemsCompleted with the whole
 * list. Init must run before a query: without an open connection the worker reads nothing, and
 * listeners still receive an empty list.
 */
namespace Valletra.RCPlugin.RcSearchSupport
{
    using Framework;
    using Valletra.RCPlugin.SearchData;
    using PelvaNia.Properties;
    using System;
    using System.Collections.ObjectModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Runtime.CompilerServices;
    using System.Threading;

    internal class WindowsDesktopSearch : ISearchService, ISearchEvents, ISearchOperation
    {
        /// <summary>
        /// Backing delegate for OnQueryMediaItemsCompleted; WorkerThread invokes it once per query
        /// run, on the worker thread.
        /// </summary>
        private ISearchEvents_OnQueryMediaItemsCompletedEventHandler _OnQueryMediaItemsCompleted;

        private ISearchEvents_OnMediaItemsDestroyedEventHandler _OnMediaItemsDestroyed;

        private ISearchEvents_OnMediaItemsChangedEventHandler _OnMediaItemsChanged;

        /// <summary>
        /// The single worker thread, kept so a later query can tell whether the previous run has
        /// stopped.
        /// </summary>
        private Thread _Thread;

        /// <summary>
        /// Results of the latest query: replaced by QueryMediaItems, filled by WorkerThread, then
        /// handed as-is to listeners.
        /// </summary>
        private ObservableCollection<MediaInfo> _ResultData;

        /// <summary>
        /// Shared connection opened in Init and reused by every worker run.
        /// </summary>
        private OleDbConnection _Conn;

        public virtual event ISearchEvents_OnQueryMediaItemsCompletedEventHandler OnQueryMediaItemsCompleted
        {
            // Synchronized locks on this instance, so concurrent subscribe and unsubscribe calls
            // can't lose a handler from the multicast delegate.
            [MethodImpl(MethodImplOptions.Synchronized)] 
            add
            {
                this._OnQueryMediaItemsCompleted += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)] 
            remove
            {
                this._OnQueryMediaItemsCompleted -= value;
            }
        }

        public virtual event ISearchEvents_OnMediaItemsDestroyedEventHandler OnMediaItemsDestroyed
        {
            [MethodImpl(MethodImplOptions.Synchronized)] 
            add
            {
                this._OnMediaItemsDestroyed += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)] 
            remove
            {
                this._OnMediaItemsDestroyed -= value;
            }
        }

        public virtual event ISearchEvents_OnMediaItemsChangedEventHandler OnMediaItemsChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)] 
            add
            {
                this._OnMediaItemsChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)] 
            remove
            {
                this._OnMediaItemsChanged -= value;
            }
        }

        public bool Init()
        {
            UTrace.TraceOut.Info("--Entering Init()", new object[0]);
            this._Conn?.Dispose();
            // The connection string names only the Windows Search OLE DB provider, not any
            // database file.
            this._Conn = new OleDbConnection("Provider=Search.CollatorDSO.1;EXTENDED PROPERTIES=\"Application=Windows\";");
            // A failed Open is discarded, so Init reports true even then; the connection stays
            // closed and each later query yields an empty list.
            try
            {
                this._Conn.Open();
            }
            catch (Exception)
            {
            }
            UTrace.TraceOut.Info("--Leaving Init()", new object[0]);
            return true;
        }

        public bool Uninit()
        {
            UTrace.TraceOut.Info("--Entering Uninit()", new object[0]);
            this._Conn?.Dispose();
            UTrace.TraceOut.Info("--Leaving Uninit()", new object[0]);
            return true;
        }

        public bool IsStarted() => 
            false;

        public void QueryMediaItems()
        {
            UTrace.TraceOut.Info("--Entering QueryItems()", new object[0]);
            // A worker starts only when none exists yet or the last one has finished; a call made
            // while one is running starts no second thread.
            if ((this._Thread == null) || (this._Thread.ThreadState == ThreadState.Stopped))
            {
                // A fresh collection for each new run, so listeners from an earlier query keep
                // the list they were given.
                this._ResultData = new ObservableCollection<MediaInfo>();
                this._Thread = new Thread(new ThreadStart(this.WorkerThread));
                // A background thread doesn't keep the process alive at exit, and lowest priority
                // keeps the scan from competing with the UI.
                this._Thread.IsBackground = true;
                this._Thread.Priority = ThreadPriority.Lowest;
                this._Thread.Name = "Background WDS running";
                this._Thread.Start();
            }
            UTrace.TraceOut.Info("--Entering QueryItems()", new object[0]);
        }

        public void QueryMRUProjectItems(out ObservableCollection<EMCProjectInfo> projectItems)
        {
            UTrace.TraceOut.Info("--Entering QueryProjectItems()", new object[0]);
            // Always an empty, non-null list.
            projectItems = new ObservableCollection<EMCProjectInfo>();
            UTrace.TraceOut.Info("--Leaving QueryProjectItems()", new object[0]);
        }

        public void ShowSettingDlg()
        {
        }

        /// <summary>
        /// Runs on the background thread: it reads every indexed item of kind Music, filters and
        /// converts the rows, then raises the completed event with whatever was gathered, even
        /// after an error.
        /// </summary>
        public void WorkerThread()
        {
            this._ResultData.Clear();
            try
            {
                // The ordinals below rely on this column order: 0 title, 1 display name, 2
                // duration, 3 extension, 5 size, 6 to 9 artist fallbacks, 10 album, 11 genre, 13
                // URL. Reordering the SELECT changes what each read returns.
                string selectCommandText = "SELECT System.Title, System.ItemNameDisplay, System.Media.Duration, System.FileExtension, System.ItemFolderPathDisplay, System.Size, System.Music.AlbumArtist, System.Music.Artist, System.Music.Composer, System.Music.Conductor, System.Music.AlbumTitle, System.Music.Genre, System.FileName, System.ItemUrl from SYSTEMINDEX where FREETEXT(\"System.Kind\", 'Music')";
                OleDbCommand command = new OleDbCommand(selectCommandText, this._Conn);
                // A closed connection skips the query; the event below still fires with the empty
                // list.
                if (command.Connection.State == ConnectionState.Open)
                {
                    using (OleDbDataReader reader = command.ExecuteReader())
                    {
                        string itemUrlHead = "file:";
                        string illegalItemUrlHead = "mapi:";
                        while (reader.Read())
                        {
                            // GetString throws on a null column. That leaves through the outer
                            // catch and ends the scan, and only the rows read so far are reported.
                            string ext = string.Format("{0}", reader.GetString(3));
                            // Shortcut files are left out.
                            if (ext != ".lnk")
                            {
                                string name;
                                string itemUrl = string.Format("{0}", reader.GetValue(13));
                                int addHeadLength = 0;
                                // Items whose URL starts with mapi: are skipped.
                                if (!itemUrl.Substring(0, illegalItemUrlHead.Length).Equals(illegalItemUrlHead))
                                {
                                    // For a file: URL the prefix length is recorded so the stored
                                    // filename drops it: 'file:C:/Music/a.mp3' gives addHeadLength
                                    // 5 and filename 'C:/Music/a.mp3'. Other URLs are kept whole.
                                    if (itemUrl.Substring(0, itemUrlHead.Length).Equals(itemUrlHead))
                                    {
                                        addHeadLength += itemUrlHead.Length;
                                    }
                                    // string.Format turns DBNull into an empty string, which lets
                                    // these IsNullOrEmpty checks catch missing values.
                                    name = string.Format("{0}", reader.GetValue(0));
                                    if (string.IsNullOrEmpty(name))
                                    {
                                        name = string.Format("{0}", reader.GetString(1));
                                        // Trims as many trailing characters as the extension has,
                                        // so 'Song.mp3' with '.mp3' gives 'Song'.
                                        name = name.Substring(0, name.Length - ext.Length);
                                    }
                                    string artists = this._GetArtistName(reader);
                                    string album = this._GetAlbumName(reader);
                                    // A row whose duration can't be parsed as a base-10 integer
                                    // throws here and is dropped alone, without stopping the scan.
                                    try
                                    {
                                        long duration = Convert.ToInt64(string.Format("{0}", reader.GetValue(2)), 10);
                                        string size = string.Format("{0}", reader.GetValue(5));
                                        string genre = string.Format("{0}", reader.GetValue(11));
                                        string filename = itemUrl.Substring(addHeadLength);
                                        MediaInfo mi = new MediaInfo {
                                            Name = name,
                                            Duration = duration,
                                            FileExtension = ext,
                                            Size = size,
                                            Artist = artists,
                                            Album = album,
                                            Genre = genre,
                                            Filename = filename
                                        };
                                        this._ResultData.Add(mi);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                UTrace.TraceOut.Error(exception);
            }
            // Raised on the worker thread, so handlers that touch the UI must marshal back
            // themselves. The second argument is always true.
            if (this._OnQueryMediaItemsCompleted != null)
            {
                this._OnQueryMediaItemsCompleted(this._ResultData, true);
            }
        }

        /// <summary>
        /// Album title from column 10, or the localized unknown-album string when that column is
        /// null or empty.
        /// </summary>
        private string _GetAlbumName(OleDbDataReader reader)
        {
            if (!string.IsNullOrEmpty(string.Format("{0}", reader.GetValue(10))))
            {
                return string.Format("{0}", reader.GetValue(10));
            }
            return Resources.RcsUnknownAlbum;
        }

        /// <summary>
        /// Picks the first non-empty value among album artist, joined artists, composer and
        /// conductor, then falls back to the unknown-artist string. Later columns are read only
        /// when the earlier ones are empty.
        /// </summary>
        private string _GetArtistName(OleDbDataReader reader)
        {
            string artist = "";
            try
            {
                artist = string.Format("{0}", reader.GetValue(6));
                if (string.IsNullOrEmpty(artist))
                {
                    // Column 7 is read as a string array; any other type leaves arr null and moves
                    // on to composer.
                    string[] arr = reader.GetValue(7) as string[];
                    if ((arr != null) && (arr.Length > 0))
                    {
                        int i = 0;
                        while (i < arr.Length)
                        {
                            // Each name gets a trailing ", " and the last two characters are
                            // removed after the loop, so ['A','B'] becomes 'A, B, ' and then 'A,
                            // B'.
                            artist = artist + arr[i] + ", ";
                            i++;
                        }
                        artist = artist.Remove(artist.Length - 2);
                    }
                    if (string.IsNullOrEmpty(artist))
                    {
                        artist = string.Format("{0}", reader.GetValue(8));
                    }
                    if (string.IsNullOrEmpty(artist))
                    {
                        artist = string.Format("{0}", reader.GetValue(9));
                    }
                    if (string.IsNullOrEmpty(artist))
                    {
                        artist = Resources.RcsUnknownArtist;
                    }
                }
            }
            catch (Exception exception)
            {
                // Any read failure is logged and a resource string is returned instead, so the
                // caller never sees an exception from here.
                UTrace.TraceOut.Error(exception);
                artist = Resources.RcsUnknownArtist;
            }
            return artist;
        }
    }
}
