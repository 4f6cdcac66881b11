/*
 * The worker thread's connection to the media library: WT_InitMediaMgr creates the library objects
 * and hooks the library's item events, and WT_DeinitMediaMgr unhooks and releases them.
 */
using System;
using AlbumCommonPluginsLib;
using SynoZo;

namespace Valletra.RCPlugin.RcSearchSupport
{
    partial class MediaManager
    {
        /// <summary>
        /// Runs first on the worker thread. Whatever fails is logged; the Init command is then
        /// reported done with IsStarted() as its result, which Init() waits for.
        /// </summary>
        private void WT_InitMediaMgr()
        {
            try
            {
                _LibFactory = new MIDERIXLibFactory();
                _DBLocation = _LibFactory.DefaultLocation;
                _FileServer = _LibFactory.CreateFileLoader();
                _Lib = _LibFactory.CreateLibrary(_DBLocation);
                _Lib.Connect();

                _Lib.OnItemCreated += ICPSAlbumCoreEvents_OnItemCreated;
                _Lib.OnItemDestroyed += ICPSAlbumCoreEvents_OnItemDestroyed;
                _Lib.OnItemChanged += ICPSAlbumCoreEvents_OnItemChanged;

                object plugin = null;
                _Lib.CreateAlbumCorePlugin("Category:4", out plugin);
                _AlbumCorePlugin = plugin as ICPSAudioAlbumCorePlugin;
            }
            catch (Exception e)
            {
                UTrace.TraceOut.Error(e);
            }

            _MediaMgrCmdOutParams[(int)MediaMgrCmd.MMC_Init] = IsStarted();
            SignalCmdDone(MediaMgrCmd.MMC_Init);
        }

        /// <summary>
        /// Unhooks the item events and releases the library objects. A second call finds them
        /// released and does nothing more.
        /// </summary>
        private void WT_DeinitMediaMgr()
        {
            if (_Lib != null)
            {
                try
                {
                    _Lib.OnItemCreated -= ICPSAlbumCoreEvents_OnItemCreated;
                    _Lib.OnItemDestroyed -= ICPSAlbumCoreEvents_OnItemDestroyed;
                    _Lib.OnItemChanged -= ICPSAlbumCoreEvents_OnItemChanged;
                    _Lib.Disconnect();
                }
                catch (Exception e)
                {
                    UTrace.TraceOut.Error(e);
                }
            }

            _AlbumCorePlugin = null;
            _Lib = null;
            _FileServer = null;
            _LibFactory = null;
        }

        /// <summary>
        /// The file path of a library moniker: the VALLETRA_MLFILE_HEADER prefix removed, and
        /// nothing more.
        /// </summary>
        private static string MonikerToPath(string moniker)
        {
            return moniker.StartsWith(VALLETRA_MLFILE_HEADER) ? moniker.Substring(VALLETRA_MLFILE_HEADER.Length) : moniker;
        }
    }
}
