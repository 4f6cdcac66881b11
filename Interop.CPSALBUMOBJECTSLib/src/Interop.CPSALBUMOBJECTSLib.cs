/*
 * Wraps two COM components, album options and a sound device, so managed code can call them and
 * receive their events as .NET delegates. Calls go straight through the imported interfaces and
 * classes. Events go the other way. Each event provider finds the component's connection point the
 * first time a handler is added. For every handler it registers a new sink object with Advise. The
 * sink turns the incoming COM callback into a delegate call. Removing the last handler releases
 * the connection point, and the next add finds it again. The enumerations give the zoom-level
 * numbers that the option methods take as plain uint values.
 */
namespace CPSALBUMOBJECTSLib
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Inside class for firing events
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class ICPSAlbumOptionsEvents_SinkHelper : CPSALBUMOBJECTSLib.ICPSAlbumOptionsEvents
    {
        
        /// <summary>
        /// The single handler this sink forwards to. add_ThumbnailZoomChanged assigns it only after
        /// Advise has returned, and remove_ThumbnailZoomChanged matches against it.
        /// </summary>
        public ICPSAlbumOptionsEvents_ThumbnailZoomChangedEventHandler m_ThumbnailZoomChangedDelegate;
        
        /// <summary>
        /// The cookie that Advise returns for this sink. It is kept so that remove can pass it to
        /// Unadvise and disconnect this sink alone, leaving the other sinks connected.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Called by the COM object through ICPSAlbumOptionsEvents, and passes dwZoom to the
        /// handler unchanged. The null check matters because the sink is advised before its
        /// delegate is set. An event that arrives in that gap is dropped instead of throwing.
        /// </summary>
        public void ThumbnailZoomChanged(uint dwZoom)
        {
            if ((this.m_ThumbnailZoomChangedDelegate != null))
            {
                this.m_ThumbnailZoomChangedDelegate(dwZoom);
            }
        }
        /// <summary>
        /// Internal, so only the event provider creates sinks. The cookie and the delegate start
        /// empty and are filled in by the add method after Advise.
        /// </summary>
        internal ICPSAlbumOptionsEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ThumbnailZoomChangedDelegate = null;
        }
    }
    
    /// <summary>
    /// Class for packaging events in COM classic style
    /// </summary>
    internal sealed partial class ICPSAlbumOptionsEvents_EventProvider : ICPSAlbumOptionsEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Caching Connection Point Container
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Array of EventSinkHelpers (delegate and cookie holders)
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Caching ConnectionPoint
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Asks the cached container for the connection point whose id is built from the byte
        /// array. It stores that point and starts an empty sink list. It runs lazily whenever
        /// m_ConnectionPoint is null, which is both the first add and the first add after the last
        /// handler was removed.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid tmpEventSourceID = new System.Guid(new byte[] { 221, 89, 204, 76, 211, 88, 173, 74, 138, 90, 103, 49, 113, 170, 35, 136 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpEventSourceID, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Each call creates a new sink and does a separate Advise, so the same handler added twice
        /// becomes two sinks and runs twice per event.
        /// </summary>
        public void add_ThumbnailZoomChanged(ICPSAlbumOptionsEvents_ThumbnailZoomChangedEventHandler handler)
        {
            // Add and remove both lock this instance, so the sink list and the connection point
            // change together and are never seen half-updated.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                CPSALBUMOBJECTSLib.ICPSAlbumOptionsEvents_SinkHelper tmpSinkHelper = new CPSALBUMOBJECTSLib.ICPSAlbumOptionsEvents_SinkHelper();
                int tmpCookie = 0;
                // If Advise throws, the sink never reaches the list, and the finally block still
                // releases the lock.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_ThumbnailZoomChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Scans the sinks in order and removes only the first one whose delegate equals handler. A
        /// handler added twice therefore needs two removes. If nothing was ever added, or
        /// everything was already removed, the list is null and the call does nothing. An unknown
        /// handler leaves everything unchanged.
        /// </summary>
        public void remove_ThumbnailZoomChanged(ICPSAlbumOptionsEvents_ThumbnailZoomChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmpCnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    // The do-while loop runs only when there is at least one sink, so index 0 is
                    // always valid on entry.
                    if ((0 < tmpCnt)) {
                        do {
                            CPSALBUMOBJECTSLib.ICPSAlbumOptionsEvents_SinkHelper tmpSinkHelper = ((CPSALBUMOBJECTSLib.ICPSAlbumOptionsEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Delegate equality compares the target and the method. A new delegate
                            // built from the same method on the same object still matches the
                            // stored one.
                            if (((tmpSinkHelper.m_ThumbnailZoomChangedDelegate != null) 
                                        && tmpSinkHelper.m_ThumbnailZoomChangedDelegate.Equals(handler))) {
                                // The sink leaves the list before Unadvise is called. If Unadvise
                                // throws, the list no longer holds the sink, but the connection
                                // point stays cached.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // tmpCnt is the count taken before RemoveAt, so a value of 1 means
                                // the list is now empty. For example, after one add and one
                                // remove, tmpCnt is 1. The connection point is then released and
                                // both fields are nulled, so the next add runs Init again.
                                if ((tmpCnt <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Stops at the first match. RemoveAt has also shifted the later
                                // sinks down by one, so continuing with the same index would skip
                                // one of them.
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < tmpCnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Casts the container to IConnectionPointContainer. For a COM object this cast queries for
        /// the interface and throws InvalidCastException if it is absent. Nothing is advised until
        /// the first handler is added.
        /// </summary>
        public ICPSAlbumOptionsEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        /// <summary>
        /// The provider has no finalizer of its own, so this only suppresses the runtime's
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Inside class for firing events
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class ICPSSoundDeviceEvents_SinkHelper : CPSALBUMOBJECTSLib.ICPSSoundDeviceEvents
    {
        
        /// <summary>
        /// Set only on sinks created by add_OnPlay. On sinks created by add_OnStop it stays null.
        /// </summary>
        public ICPSSoundDeviceEvents_OnPlayEventHandler m_OnPlayDelegate;
        
        /// <summary>
        /// Set only on sinks created by add_OnStop. On sinks created by add_OnPlay it stays null.
        /// </summary>
        public ICPSSoundDeviceEvents_OnStopEventHandler m_OnStopDelegate;
        
        /// <summary>
        /// The cookie from Advise, passed back to Unadvise when the handler this sink holds is
        /// removed.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Every sink is advised for both callbacks, but each sink holds only one delegate. An
        /// OnPlay call on a sink created for OnStop therefore finds null and does nothing.
        /// </summary>
        public void OnPlay()
        {
            if ((this.m_OnPlayDelegate != null))
            {
                this.m_OnPlayDelegate();
            }
        }
        /// <summary>
        /// Same null guard as OnPlay. It also covers the gap between Advise and the moment the
        /// delegate is assigned.
        /// </summary>
        public void OnStop()
        {
            if ((this.m_OnStopDelegate != null))
            {
                this.m_OnStopDelegate();
            }
        }
        /// <summary>
        /// Starts with no cookie and neither delegate. The add method then sets exactly one of the
        /// two delegates.
        /// </summary>
        internal ICPSSoundDeviceEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnPlayDelegate = null;
            this.m_OnStopDelegate = null;
        }
    }
    
    /// <summary>
    /// Class for packaging events in COM classic style
    /// </summary>
    internal sealed partial class ICPSSoundDeviceEvents_EventProvider : ICPSSoundDeviceEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Caching Connection Point Container
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Array of EventSinkHelpers (delegate and cookie holders)
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Caching ConnectionPoint
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Same lazy lookup as the album options provider, but for the connection point whose id is
        /// built from this byte array. One list serves both OnPlay and OnStop sinks.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid tmpEventSourceID = new System.Guid(new byte[] { 22, 146, 51, 82, 83, 193, 128, 74, 128, 74, 233, 14, 168, 231, 189, 223 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpEventSourceID, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Creates and advises a new sink that holds only the OnPlay delegate. Adding the same
        /// handler twice yields two sinks.
        /// </summary>
        public void add_OnPlay(ICPSSoundDeviceEvents_OnPlayEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                CPSALBUMOBJECTSLib.ICPSSoundDeviceEvents_SinkHelper tmpSinkHelper = new CPSALBUMOBJECTSLib.ICPSSoundDeviceEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnPlayDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Only sinks whose OnPlay delegate matches are candidates, so sinks holding an OnStop
        /// handler are skipped. The list is shared, so tmpCnt counts sinks of both kinds. For
        /// example, with one OnPlay and one OnStop sink, removing OnPlay sees a count of 2 and
        /// keeps the connection point. Removing OnStop afterwards sees 1 and releases it.
        /// </summary>
        public void remove_OnPlay(ICPSSoundDeviceEvents_OnPlayEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmpCnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < tmpCnt)) {
                        do {
                            CPSALBUMOBJECTSLib.ICPSSoundDeviceEvents_SinkHelper tmpSinkHelper = ((CPSALBUMOBJECTSLib.ICPSSoundDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((tmpSinkHelper.m_OnPlayDelegate != null) 
                                        && tmpSinkHelper.m_OnPlayDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // The connection point is released only when the removed sink was
                                // the last sink of either kind.
                                if ((tmpCnt <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < tmpCnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same pattern as add_OnPlay, but the new sink holds only the OnStop delegate.
        /// </summary>
        public void add_OnStop(ICPSSoundDeviceEvents_OnStopEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                CPSALBUMOBJECTSLib.ICPSSoundDeviceEvents_SinkHelper tmpSinkHelper = new CPSALBUMOBJECTSLib.ICPSSoundDeviceEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnStopDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Mirrors remove_OnPlay, matching on the OnStop delegate. The same shared count decides
        /// when the connection point is released.
        /// </summary>
        public void remove_OnStop(ICPSSoundDeviceEvents_OnStopEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmpCnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < tmpCnt)) {
                        do {
                            CPSALBUMOBJECTSLib.ICPSSoundDeviceEvents_SinkHelper tmpSinkHelper = ((CPSALBUMOBJECTSLib.ICPSSoundDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((tmpSinkHelper.m_OnStopDelegate != null) 
                                        && tmpSinkHelper.m_OnStopDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((tmpCnt <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < tmpCnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Keeps the container for Init. The cast queries the COM object for
        /// IConnectionPointContainer and throws InvalidCastException if it is missing.
        /// </summary>
        public ICPSSoundDeviceEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        /// <summary>
        /// The provider has no finalizer of its own, so this only suppresses the runtime's
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// The album options interface that the managed code calls. Its members are matched to the COM
    /// object by these dispatch ids.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("29634BBC-E403-4347-B745-1AF3F78D7BF0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ICPSAlbumOptions
    {
        /// <summary>
        /// dwZoom is a plain uint. A value from enumMALThumbnailZoom must be cast to it, and
        /// nothing here checks that it lies within 0 to 4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        uint get_ItemThumbCY([System.Runtime.InteropServices.InAttribute()] uint dwZoom);
        
        /// <summary>
        /// The parameter is a zero-based index and is not checked here. The enumMALPreviewZoom
        /// values 0 to 7 must be cast to uint before they are passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743834)]
        uint get_PreviewZoom([System.Runtime.InteropServices.InAttribute()] uint dwPrevewZoomIndex);
    }
    
    /// <summary>
    /// The outgoing interface that ICPSAlbumOptionsEvents_SinkHelper implements. It is
    /// IUnknown-based, so the COM object calls its methods by vtable slot, and the declaration
    /// order must stay as it is.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("4CCC59DD-58D3-4AAD-8A5A-673171AA2388")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(64)))]
    public interface ICPSAlbumOptionsEvents
    {
        /// <summary>
        /// The only callback in this interface. The sink forwards it to ThumbnailZoomChanged
        /// handlers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        void ThumbnailZoomChanged(uint dwZoom);
    }
    
    /// <summary>
    /// This delegate can be used to point to callbacks with the following signature:	[C#]	void Handler(uint dwZoom);
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ICPSAlbumOptionsEvents_ThumbnailZoomChangedEventHandler(uint dwZoom);
    
    /// <summary>
    /// Creating this class with new asks COM to create the object registered under this class id.
    /// ComSourceInterfaces names ICPSAlbumOptionsEvents as the interface its events arrive on.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("BDE81F60-AA24-457F-A05C-F6E9EFE7DBEF")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("CPSALBUMOBJECTSLib.ICPSAlbumOptionsEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    public partial class MIDERIXAlbumOptionsClass : CPSALBUMOBJECTSLib.ICPSAlbumOptions, CPSALBUMOBJECTSLib.MIDERIXAlbumOptions, CPSALBUMOBJECTSLib.ICPSAlbumOptionsEvents_Event
    {
        /// <summary>
        /// Runtime-implemented externs, so each call crosses into the COM object. The dispatch ids
        /// match those on ICPSAlbumOptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [method: System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        public virtual extern uint get_ItemThumbCY([System.Runtime.InteropServices.InAttribute()] uint dwZoom);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [method: System.Runtime.InteropServices.DispIdAttribute(1610743834)]
        public virtual extern uint get_PreviewZoom([System.Runtime.InteropServices.InAttribute()] uint dwPrevewZoomIndex);
    }
    
    /// <summary>
    /// IUnknown-based, so calls bind by vtable slot. Verify, IsPlaying, Play, Stop and Clear must
    /// stay in this order, or calls will reach the wrong COM method.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("E66FF1D2-DBC7-422F-9BEF-3DF958E2E73B")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICPSSoundDevice
    {
        /// <summary>
        /// The string is marshaled as a BSTR. A failing HRESULT from the COM object surfaces as a
        /// managed exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Verify([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSound);
        
        /// <summary>
        /// Returns the raw int from the COM object. It is not converted to bool here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int IsPlaying();
        
        /// <summary>
        /// Marshals the sound string as a BSTR, the same as Verify. A failure also comes back as an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Play([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSound);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Stop();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Clear();
    }
    
    /// <summary>
    /// The outgoing interface that ICPSSoundDeviceEvents_SinkHelper implements. OnPlay and OnStop
    /// are called by vtable slot, so their order is fixed.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("52339216-C153-4A80-804A-E90EA8E7BDDF")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICPSSoundDeviceEvents
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void OnPlay();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void OnStop();
    }
    
    /// <summary>
    /// This delegate can be used to point to callbacks with the following signature:	[C#]	void Handler();
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ICPSSoundDeviceEvents_OnPlayEventHandler();
    
    /// <summary>
    /// This delegate can be used to point to callbacks with the following signature:	[C#]	void Handler();
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ICPSSoundDeviceEvents_OnStopEventHandler();
    
    /// <summary>
    /// Creating this class with new creates the registered COM object. ComSourceInterfaces names
    /// ICPSSoundDeviceEvents as the source of the play and stop events.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("0BC9F37C-B2C9-4844-9163-87B60F7E3BDD")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("CPSALBUMOBJECTSLib.ICPSSoundDeviceEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    public partial class MIDERIXSoundDeviceClass : CPSALBUMOBJECTSLib.ICPSSoundDevice, CPSALBUMOBJECTSLib.MIDERIXSoundDevice, CPSALBUMOBJECTSLib.ICPSSoundDeviceEvents_Event
    {
        /// <summary>
        /// Each extern forwards to the COM object in the slot order of ICPSSoundDevice. Failures
        /// surface as exceptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Verify([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSound);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int IsPlaying();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Play([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSound);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Stop();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Clear();
    }
    
    /// <summary>
    /// Thumbnail zoom numbers with the same values as enumMALThumbnailZoom. SMALLEST, NORMAL and
    /// LARGEST are aliases for 0, 2 and 4.
    /// </summary>
    public enum __MIDL___MIDL_itf_AlbumObjects_0000_0000_0001
    {
        
        MAL_ZOOM0 = 0,
        
        MAL_ZOOM_SMALLEST = 0,
        
        MAL_ZOOM1 = 1,
        
        MAL_ZOOM2 = 2,
        
        MAL_ZOOM_NORMAL = 2,
        
        MAL_ZOOM3 = 3,
        
        MAL_ZOOM4 = 4,
        
        MAL_ZOOM_LARGEST = 4,
        
        /// <summary>
        /// A count, not a level. Valid levels are 0 to 4, so a loop from MAL_ZOOM_SMALLEST while
        /// below 5 visits each level once.
        /// </summary>
        MAL_NUM_ZOOM_LEVELS = 5,
    }
    
    /// <summary>
    /// Preview zoom numbers with the same values as enumMALPreviewZoom. SMALLEST and LARGEST are
    /// aliases for 0 and 7.
    /// </summary>
    public enum __MIDL___MIDL_itf_AlbumObjects_0000_0000_0002
    {
        
        MAL_PREVIEW_ZOOM0 = 0,
        
        MAL_PREVIEW_ZOOM_SMALLEST = 0,
        
        MAL_PREVIEW_ZOOM1 = 1,
        
        MAL_PREVIEW_ZOOM2 = 2,
        
        MAL_PREVIEW_ZOOM3 = 3,
        
        MAL_PREVIEW_ZOOM4 = 4,
        
        MAL_PREVIEW_ZOOM5 = 5,
        
        MAL_PREVIEW_ZOOM6 = 6,
        
        MAL_PREVIEW_ZOOM7 = 7,
        
        MAL_PREVIEW_ZOOM_LARGEST = 7,
        
        /// <summary>
        /// A count, not a level. Valid preview indexes run from 0 to 7.
        /// </summary>
        MAL_PREVIEW_NUM_ZOOM_LEVELS = 8,
    }
    
    /// <summary>
    /// Named preview zoom indexes for get_PreviewZoom. They must be cast to uint before they are
    /// passed.
    /// </summary>
    public enum enumMALPreviewZoom
    {
        
        MAL_PREVIEW_ZOOM0 = 0,
        
        MAL_PREVIEW_ZOOM_SMALLEST = 0,
        
        MAL_PREVIEW_ZOOM1 = 1,
        
        MAL_PREVIEW_ZOOM2 = 2,
        
        MAL_PREVIEW_ZOOM3 = 3,
        
        MAL_PREVIEW_ZOOM4 = 4,
        
        MAL_PREVIEW_ZOOM5 = 5,
        
        MAL_PREVIEW_ZOOM6 = 6,
        
        MAL_PREVIEW_ZOOM7 = 7,
        
        MAL_PREVIEW_ZOOM_LARGEST = 7,
        
        /// <summary>
        /// Eight levels in all, so 7 is the highest index that can be passed.
        /// </summary>
        MAL_PREVIEW_NUM_ZOOM_LEVELS = 8,
    }
    
    /// <summary>
    /// Named thumbnail zoom levels for get_ItemThumbCY. They must be cast to uint before they are
    /// passed.
    /// </summary>
    public enum enumMALThumbnailZoom
    {
        
        MAL_ZOOM0 = 0,
        
        MAL_ZOOM_SMALLEST = 0,
        
        MAL_ZOOM1 = 1,
        
        MAL_ZOOM2 = 2,
        
        MAL_ZOOM_NORMAL = 2,
        
        MAL_ZOOM3 = 3,
        
        MAL_ZOOM4 = 4,
        
        MAL_ZOOM_LARGEST = 4,
        
        /// <summary>
        /// Five levels in all. It is a count to loop against, not a zoom level to pass.
        /// </summary>
        MAL_NUM_ZOOM_LEVELS = 5,
    }
}
