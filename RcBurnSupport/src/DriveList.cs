using System;
using System.Collections.Generic;

using RCEngineLib;
using System.IO;
using PelvaNia.Framework;
using System.Collections.ObjectModel;
using System.Windows.Data;
using System.Windows.Threading;

namespace Valletra.RCPlugin.RcBurnSupport
{
    ////////////////////////////////////////////////////////////////////////////
    // ObservableCollection of drives that contain code to automatically update
    // containers to which it has been bound when the collection changes
    ////////////////////////////////////////////////////////////////////////////
    public class DriveList : ObservableCollection<DriveItem>
    {
        /// <summary>
        /// Engine reference used for scanning and for mapping EngineIndex to DrivePx; every method
        /// here that would use it checks it for null first.
        /// </summary>
        private EnginePx _EnginePx;
        /// <summary>
        /// Items supplied by callers that are not engine drives; SetupDriveList re-adds them after
        /// every rescan so they survive Clear.
        /// </summary>
        private List<DriveItem> _CustomItems;
        /// <summary>
        /// The view carries the current selection and the recorder filters; this collection itself
        /// is never filtered.
        /// </summary>
        private CollectionView _View;
        /// <summary>
        /// Polls for the engine to become idle after a device change arrived while a task was
        /// running.
        /// </summary>
        private DispatcherTimer _IntervalTimer;

        // OnDeviceChange may arrive when engine is busy, which means the scan triggered
        // will fail. So if that happens the engine will retry after a short interval
        private int MS_WAIT_FOR_DRIVE_BUSY = 250;

        //////////////////////////////////////////////////////////////////////
        // Constructor for XAML: the engine comes from the RCEngine service
        //////////////////////////////////////////////////////////////////////
        public DriveList()
            : this(Valletra.PluginFramework.PluginMgr.Current.ServiceList["RCEngine"].GetService(typeof(EnginePxClass)) as EnginePx)
        {
        }

        //////////////////////////////////////////////////////////////////////
        // Constructor with the engine to list the drives of
        //////////////////////////////////////////////////////////////////////
        public DriveList(EnginePx enginePx)
        {
            _EnginePx = enginePx;
            _CustomItems = new List<DriveItem>();
            _View = CollectionViewSource.GetDefaultView(this) as CollectionView;
            _IntervalTimer = new DispatcherTimer();
            if (null != _EnginePx)
            {
                _EnginePx.OnDeviceChange += _EnginePx_OnDeviceChange;
                _EnginePx.OnRescannedForDrives += enginePx_OnRescannedForDrives;
            }
            SetupDriveList();
        }

        /// <summary>
        /// True as soon as any engine drive reports BDRecorder; false when the RCEngine service
        /// gives no EnginePx or there are no drives.
        /// </summary>
        public static bool HasBDRecorder
        {
            get
            {
                bool bRes = false;
                EnginePx enginePx = Valletra.PluginFramework.PluginMgr.Current.ServiceList["RCEngine"].GetService(typeof(EnginePxClass)) as EnginePx;
                if (null == enginePx)
                {
                    return false;
                }

                int driveCount = enginePx.DriveCount;
                for (int i=0; i<driveCount; ++i)
                {
                    DrivePx drive = enginePx[i] as DrivePx;
                    if ((null != drive) && (drive.BDRecorder))
                    {
                        bRes = true;
                    }
                    // Each indexed drive that is a fresh COM reference is released on every
                    // pass, including the one that found a recorder, before the loop breaks.
                    if ((null != drive) && System.Runtime.InteropServices.Marshal.IsComObject(drive))
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(drive);
                    }
                    if (bRes)
                    {
                        break;
                    }
                }

                return bRes;
            }
        }
        //////////////////////////////////////////////////////////////////////
        // Public property to determine whether only CD/DVD recorders should
        // be shown in the drive list
        //////////////////////////////////////////////////////////////////////
        public bool ShowOnlyRecorders
        {
            set
            {
                if (value)
                {
                    // Changing the filter can hide every real drive, so CheckForNoDrives runs
                    // after both branches.
                    _View.Filter = new Predicate<object>(ShowOnlyRecordersFilter);
                }
                else
                {
                    _View.Filter = null;
                }
                CheckForNoDrives();
            }
        }

        //////////////////////////////////////////////////////////////////////
        // Checks the drive collection to see if only custom items have been
        // added, in which case it adds in a marker to indicate there
        // are no actual drives
        //////////////////////////////////////////////////////////////////////
        private void CheckForNoDrives()
        {
            // Iterates the view, not the collection, so drives hidden by the active filter do not
            // count as real drives.
            bool bRealDrives = false;
            DriveItem marker = null;
            foreach (DriveItem item in _View)
            {
                if (item.EngineIndex >= 0)
                {
                    bRealDrives = true;
                }
                if (item.IsNoDriveMarker)
                {
                    marker = item;
                }
            }
            // The marker is added only once, and removed again once a filter change shows real
            // drives.
            if (bRealDrives && marker != null)
            {
                this.Remove(marker);
            }
            else if (!bRealDrives && marker == null)
            {
                DriveItem item = new DriveItem();
                item.Description = PelvaNia.Properties.Resources.RcsNoDrives;
                item.EngineIndex = -1;
                item.IsNoDriveMarker = true;
                // Inserted at the front so the "no drives" text is the first entry shown, and the
                // recorder filters always let it through.
                this.Insert(0, item);
                // Only takes the selection when nothing is selected, so an existing custom item
                // selection is kept.
                if (_View.CurrentItem == null)
                {
                    _View.MoveCurrentTo(item);
                }
            }
        }

        //////////////////////////////////////////////////////////////////////
        // Public property to determine whether only DVD recorders should
        // be shown in the drive list
        //////////////////////////////////////////////////////////////////////
        public bool ShowOnlyDVDRecorders
        {
            set
            {
                if (value)
                {
                    _View.Filter = new Predicate<object>(ShowOnlyDVDRecordersFilter);
                }
                else
                {
                    _View.Filter = null;
                }
                CheckForNoDrives();
            }
        }

        //////////////////////////////////////////////////////////////////////
        // Engine callback for when drive volumes change. Re-scans the drives
        // which will raise the appropriate engine events handled below
        //////////////////////////////////////////////////////////////////////
        private void _EnginePx_OnDeviceChange(bool added, int unitMask)
        {
            // Scanning while a task is busy would fail, so the scan is deferred to the timer
            // instead.
            if (!_EnginePx.TaskBusy)
            {
                _EnginePx.ScanForDrives();
            }
            else
            {
                _IntervalTimer.Interval = new TimeSpan(0,0,0,0,MS_WAIT_FOR_DRIVE_BUSY);
                // Unsubscribing before subscribing keeps exactly one OnTimer handler when several
                // device changes arrive during one busy task.
                _IntervalTimer.Tick -= OnTimer;
                _IntervalTimer.Tick += OnTimer;
                _IntervalTimer.Start() ;                
            }

        }

        //////////////////////////////////////////////////////////////////////
        // Engine callback for when drives have been re-scanned. Repopulate
        // the list from the engine
        //////////////////////////////////////////////////////////////////////
        private void enginePx_OnRescannedForDrives()
        {
            SetupDriveList();
        }

        //////////////////////////////////////////////////////////////////////
        // A filter method used to show only CD/DVD recorders in the drive list
        //////////////////////////////////////////////////////////////////////
        private bool ShowOnlyRecordersFilter(object item)
        {
            bool bShow = false;

            DriveItem driveItem = item as DriveItem;
            if (driveItem != null)
            {
                // The marker must pass the filter, otherwise a filtered list with no recorders
                // would show nothing at all.
                if (driveItem.IsRecorder || driveItem.IsNoDriveMarker)
                {
                    bShow = true;
                }

            }

            return bShow;
        }

        //////////////////////////////////////////////////////////////////////
        // A filter method used to show only DVD recorders in the drive list
        //////////////////////////////////////////////////////////////////////
        private bool ShowOnlyDVDRecordersFilter(object item)
        {
            bool bShow = false;

            DriveItem driveItem = item as DriveItem;
            if (driveItem != null)
            {
                if (driveItem.IsDVDRecorder || driveItem.IsNoDriveMarker)
                {
                    bShow = true;
                }

            }

            return bShow;
        }

         //////////////////////////////////////////////////////////////////////////
        // Setup the drives list from the engine
       /////////////////////////////////////////////////////////////////////////
        private void SetupDriveList()
        {
            // Save the current slelection so that it can be preserved after
            // the drive list is cleared
            DriveItem oldSelectedItem = _View.CurrentItem as DriveItem;

            // Clearing makes the view lose its current item, which is why the old selection is
            // captured first.
            this.Clear();

            // Everything comes from enginepx directly
            if (null != _EnginePx)
            {
                // First add the items from the engine
                int driveCount = _EnginePx.DriveCount;
                for (int i = 0; i < driveCount; i++)
                {
                    // Drives that come back null are skipped, so EngineIndex values in the list
                    // can have gaps; EngineIndex, not list position, identifies the engine drive.
                    DrivePx drive = _EnginePx[i] as DrivePx;
                    if (drive != null)
                    {
                        DriveItem item = new DriveItem();
                        item.Description = drive.GetDescription(PluginFramework.PluginMgr.Current.Language);
                        item.EngineIndex = i;
                        item.IsRecorder = drive.Recorder;
                        item.IsDVDRecorder = drive.DVDRecorder;
                        item.Path = drive.Path;
                        item.IsNoDriveMarker = false;

                        // A recorder missing from the engine after rescan simply disappears;
                        // custom items follow so they always sit after real drives.
                        this.Add(item);
                    }

                }
            }
            // Now add in any custom items
            foreach (DriveItem item in _CustomItems)
            {
                this.Add(item);
            }

            // try to re-select the same item we had before
            if (oldSelectedItem != null)
            {
                // Items are rebuilt as new objects, so this only matches when the old selection
                // was a custom item, which is re-added as the same instance.
                if (_View.Contains(oldSelectedItem))
                {
                    _View.MoveCurrentTo(oldSelectedItem);
                }
            }


            // Runs before the fallback selection so that an empty list selects the marker.
            CheckForNoDrives();

            if (_View.CurrentItem == null)
            {
                // With nothing reselected, the first visible item becomes current, so callers
                // always get a selection when the view is not empty.
                _View.MoveCurrentToFirst();
            }
        }

        //////////////////////////////////////////////////////////////////////
        // Add a custom item that is not an actual drive, for example Save to Hard disk
        //////////////////////////////////////////////////////////////////////
        public void AddCustomItem(DriveItem item)
        {
            // Kept in _CustomItems too, otherwise the next rescan would drop the item.
            _CustomItems.Add(item);
            this.Add(item); // List changed event will trigger updates
        }

        //////////////////////////////////////////////////////////////////////
        // Remove a custom item from list. Does not un-initialize the item
        //////////////////////////////////////////////////////////////////////
        public void RemoveCustomItem(DriveItem item)
        {
            _CustomItems.Remove(item);
            this.Remove(item); // List changed event will trigger updates

        }

        //////////////////////////////////////////////////////////////////////
        // Replace a custom item
        //////////////////////////////////////////////////////////////////////
        public void ReplaceCustomItem(DriveItem oldItem, DriveItem newItem)
        {
            _CustomItems.Remove(oldItem);
            _CustomItems.Add(newItem);
            this.Remove(oldItem);
            this.Add(newItem); // List changed event will trigger updates

        }

        //////////////////////////////////////////////////////////////////////
        // Clean up items added by caller
        //////////////////////////////////////////////////////////////////////
        public void RemoveAllCustomItems()
        {
            // Only custom items are removed from the list; engine drives and the marker stay.
            foreach (DriveItem item in _CustomItems)
            {
                this.Remove(item);
            }
            _CustomItems.Clear();
        }

        //////////////////////////////////////////////////////////////////////
        // Gets a DrivePx from a drive index
        // engineIndex - index into the engine drive collection, note this does not
        // correspond to the index in this collection
        //////////////////////////////////////////////////////////////////////
        public DrivePx GetDrive(int engineIndex)
        {
            DrivePx drive = null;
            // Negative indexes such as the marker's -1 or a custom item's default give null rather
            // than reaching the engine.
            if (engineIndex >= 0)
            {

                // Get the drive from the engine
                // Map drive letter to an EnginePx drive
                if (_EnginePx != null)
                {
                    drive = _EnginePx[engineIndex];
                }

            }
            return drive;
        }

        //////////////////////////////////////////////////////////////////////
        //  Gets the DrivePx for the selected item
        //////////////////////////////////////////////////////////////////////
        public DrivePx GetSelectedDrive()
        {
            DrivePx drive = null;

            DriveItem driveItem = _View.CurrentItem as DriveItem;
            if (driveItem != null)
            {
                // A selected marker or custom item yields null, so callers must handle a null
                // drive even when something is selected.
                if (driveItem.EngineIndex >= 0)
                { 
                    // Get the drive from the engine
                    // Map drive letter to an EnginePx drive
                    if (_EnginePx != null)
                    {
                        drive = _EnginePx[driveItem.EngineIndex];
                    }

                }
            }

            return drive;
        }

        //////////////////////////////////////////////////////////////////////
        // Gets the currently selected drive item
        //////////////////////////////////////////////////////////////////////
        public DriveItem GetSelectedItem()
        {
            return _View.CurrentItem as DriveItem;
        }

        //////////////////////////////////////////////////////////////////////
        // Public accessor to get the view
        //////////////////////////////////////////////////////////////////////
        public CollectionView View
        {
            get
            {
                return _View;
            }
        }

        // Event handler that checks if the engine is busy to initiate a rescan
        protected void OnTimer(object sender, EventArgs e)
        {
            // Stopped before checking so the timer never ticks again during the scan; it is
            // restarted only while the engine stays busy, every 250 ms.
            _IntervalTimer.Stop();
            if (_EnginePx != null && !_EnginePx.TaskBusy)
            {
                _EnginePx.ScanForDrives();
            }
            else
            {
                _IntervalTimer.Start();
            }
        }
    }



    /// <summary>
    /// Plain row of the drive list; fields are public and set directly by DriveList and callers.
    /// </summary>
    public class DriveItem
    {
        // Text to show in the UI
        public string Description { get; set; }

        // Which sources will show this drive
        public bool IsRecorder = false;
        public bool IsDVDRecorder = false;

        // Index into the engine drive list. Corresponds to EnginePx.GetDrive
        // Negative values mean this isn't an engine drive and thus not valid to
        // call EnginePx.GetDrive with
        public int EngineIndex = -1;

        // Path to the drive, only used by EngineCreateDisk
        public string Path;
        
        /// <summary>
        /// Set only on the placeholder row that DriveList adds when no real drive is visible; it
        /// keeps EngineIndex at -1.
        /// </summary>
        public bool IsNoDriveMarker = false;
    }

}
