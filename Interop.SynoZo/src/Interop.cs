/*
 * Exposes a native album component's COM interfaces to managed code and turns its two outgoing
 * event interfaces into add/remove handler pairs. For each event interface, a sink helper
 * implements the callback interface and forwards each call to one stored delegate. An event
 * provider finds the matching connection point on the source object the first time a handler is
 * added, advises one new sink per handler, and keeps the sinks in a list so it can later unadvise
 * them by cookie. The connection point and the list are dropped when the last sink is removed, so
 * a later add looks the point up again. The two interfaces at the end are called straight through
 * COM using their dispatch IDs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SynoZo {
    /// <summary>
    /// Callback object handed to the connection point; ClassInterface None means COM sees only the
    /// event interface it implements, not a generated class interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _ICPSThumbnailGeneratorEvents_SinkHelper : _ICPSThumbnailGeneratorEvents {
        /// <summary>
        /// Cookie returned by Advise; the provider passes it back to Unadvise to detach exactly
        /// this sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The single handler this sink forwards to; each added handler gets its own sink rather
        /// than sharing a multicast delegate.
        /// </summary>
        public _ICPSThumbnailGeneratorEvents_ThumbnailReadyEventHandler m_ThumbnailReadyDelegate;

        /// <summary>
        /// Called by the native source; when no delegate is stored the call is simply ignored, so
        /// the source never sees an error from this sink.
        /// </summary>
        public void ThumbnailReady(int itemId, string moniker, object thumbnail) {
            if (this.m_ThumbnailReadyDelegate != null) {
                this.m_ThumbnailReadyDelegate(itemId, moniker, thumbnail);
                return;
            }
        }
        internal _ICPSThumbnailGeneratorEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ThumbnailReadyDelegate = null;
        }
    }
    /// <summary>
    /// Implements the add/remove pair for ThumbnailReady on one source object; add and remove both
    /// lock on the provider, so they never interleave on the same instance.
    /// </summary>
    internal sealed partial class _ICPSThumbnailGeneratorEvents_EventProvider : _ICPSThumbnailGeneratorEvents_Event, IDisposable {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Every sink currently advised, in the order they were added; null before the first add
        /// and again after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null doubles as the "not connected" flag that add checks before calling Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for the event interface and starts an empty sink list; it
        /// runs on the first add and again after the last remove has released the point.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint iconnectionPoint;
            // Interface ID of the outgoing event interface, given as raw bytes in the Guid(byte[])
            // layout.
            Guid gUID = new Guid(new byte[] {
                0x4f,
                0x8b,
                0xe,
                0x21,
                0x7c,
                0x7b,
                0x5f,
                0x40,
                0x81,
                0x29,
                0x87,
                0x77,
                0xc8,
                0xf9,
                0xd,
                0xb6
            });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref gUID, out iconnectionPoint);
            this.m_ConnectionPoint = iconnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Each call advises a fresh sink, so adding the same handler twice makes the source call
        /// it twice per event.
        /// </summary>
        public void add_ThumbnailReady(_ICPSThumbnailGeneratorEvents_ThumbnailReadyEventHandler h) {
            lock (this) {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                // Advise runs before the delegate is stored, so an event arriving in between
                // reaches a sink with no delegate and is dropped.
                _ICPSThumbnailGeneratorEvents_SinkHelper _ICPSThumbnailGeneratorEvents_SinkHelper = new _ICPSThumbnailGeneratorEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(_ICPSThumbnailGeneratorEvents_SinkHelper, out cookie);
                _ICPSThumbnailGeneratorEvents_SinkHelper.m_dwCookie = cookie;
                _ICPSThumbnailGeneratorEvents_SinkHelper.m_ThumbnailReadyDelegate = h;
                this.m_aEventSinkHelpers.Add(_ICPSThumbnailGeneratorEvents_SinkHelper);
            }
        }
        /// <summary>
        /// Removes at most one sink: the first one, in add order, whose delegate equals h; a
        /// handler that was never added leaves everything unchanged.
        /// </summary>
        public void remove_ThumbnailReady(_ICPSThumbnailGeneratorEvents_ThumbnailReadyEventHandler h) {
            lock (this) {
                if (this.m_aEventSinkHelpers != null) {
                    // Count is read before any removal; the loop breaks right after a removal, so
                    // the shrinking list is never indexed past its end.
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count) {
                        do {
                            _ICPSThumbnailGeneratorEvents_SinkHelper _ICPSThumbnailGeneratorEvents_SinkHelper = (_ICPSThumbnailGeneratorEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            // Delegate Equals compares the target object and the method, so a new
                            // delegate built from the same instance method matches the one that
                            // was added.
                            if (_ICPSThumbnailGeneratorEvents_SinkHelper.m_ThumbnailReadyDelegate != null && _ICPSThumbnailGeneratorEvents_SinkHelper.m_ThumbnailReadyDelegate.Equals(h)) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // The sink is taken out of the list before Unadvise, so if
                                // Unadvise throws, the list no longer holds that sink.
                                this.m_ConnectionPoint.Unadvise(_ICPSThumbnailGeneratorEvents_SinkHelper.m_dwCookie);
                                // Count is the size before removal, so 1 means the list is now
                                // empty; for example, after two adds and two removes, the second
                                // remove sees count 1 and releases the point, and the next add
                                // runs Init again.
                                if (count == 1) {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
        }
        /// <summary>
        /// The explicit cast queries the COM object for IConnectionPointContainer and throws
        /// InvalidCastException when the source does not support it.
        /// </summary>
        public _ICPSThumbnailGeneratorEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }
        /// <summary>
        /// Unadvises every sink still attached, releases the connection point and suppresses
        /// finalization.
        /// </summary>
        public void Dispose() {
            lock (this) {
                if (this.m_ConnectionPoint != null) {
                    foreach (_ICPSThumbnailGeneratorEvents_SinkHelper sink in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Same forwarding pattern as the thumbnail sink, for the single ItemDestroyed callback that
    /// carries the ID of the item.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class ICPSAlbumSpecificEvents_SinkHelper : ICPSAlbumSpecificEvents {
        public int m_dwCookie;

        public ICPSAlbumSpecificEvents_ItemDestroyedEventHandler m_ItemDestroyedDelegate;

        /// <summary>
        /// Invoked by the native source with the destroyed item's ID; does nothing when no handler
        /// is stored.
        /// </summary>
        public void ItemDestroyed(int ItemID) {
            if (this.m_ItemDestroyedDelegate != null) {
                this.m_ItemDestroyedDelegate(ItemID);
                return;
            }
        }
        internal ICPSAlbumSpecificEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ItemDestroyedDelegate = null;
        }
    }
    /// <summary>
    /// Same lazy connect, per-handler advise and release-on-last-remove scheme as the thumbnail
    /// provider, applied to ItemDestroyed.
    /// </summary>
    internal sealed partial class ICPSAlbumSpecificEvents_EventProvider : ICPSAlbumSpecificEvents_Event, IDisposable {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Finds the ItemDestroyed connection point; it runs only while m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint iconnectionPoint;
            // Interface ID of the album event interface, given as raw bytes in the Guid(byte[])
            // layout.
            Guid gUID = new Guid(new byte[] {
                0x98,
                0xda,
                0x44,
                0xe6,
                0x11,
                0xc8,
                0x97,
                0x4d,
                0x8a,
                0x93,
                0xb0,
                0x9b,
                0x54,
                0xed,
                0x85,
                0xd3
            });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref gUID, out iconnectionPoint);
            this.m_ConnectionPoint = iconnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        public void add_ItemDestroyed(ICPSAlbumSpecificEvents_ItemDestroyedEventHandler h) {
            lock (this) {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                ICPSAlbumSpecificEvents_SinkHelper iRENDARENAlbumSpecificEvents_SinkHelper = new ICPSAlbumSpecificEvents_SinkHelper();
                int cookie;
                // As with ThumbnailReady, the sink is advised before its delegate is set, so an
                // event raised in that gap goes unhandled.
                this.m_ConnectionPoint.Advise(iRENDARENAlbumSpecificEvents_SinkHelper, out cookie);
                iRENDARENAlbumSpecificEvents_SinkHelper.m_dwCookie = cookie;
                iRENDARENAlbumSpecificEvents_SinkHelper.m_ItemDestroyedDelegate = h;
                this.m_aEventSinkHelpers.Add(iRENDARENAlbumSpecificEvents_SinkHelper);
            }
        }
        /// <summary>
        /// Unadvises only the first sink whose delegate equals h, so two identical adds need two
        /// removes.
        /// </summary>
        public void remove_ItemDestroyed(ICPSAlbumSpecificEvents_ItemDestroyedEventHandler h) {
            lock (this) {
                if (this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count) {
                        do {
                            ICPSAlbumSpecificEvents_SinkHelper iRENDARENAlbumSpecificEvents_SinkHelper = (ICPSAlbumSpecificEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (iRENDARENAlbumSpecificEvents_SinkHelper.m_ItemDestroyedDelegate != null && iRENDARENAlbumSpecificEvents_SinkHelper.m_ItemDestroyedDelegate.Equals(h)) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(iRENDARENAlbumSpecificEvents_SinkHelper.m_dwCookie);
                                // Reached when the removed sink was the only one: the connection
                                // point is released and both fields are reset, so the next add
                                // reconnects through Init.
                                if (count == 1) {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
        }
        public ICPSAlbumSpecificEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }
        public void Dispose() {
            lock (this) {
                if (this.m_ConnectionPoint != null) {
                    foreach (ICPSAlbumSpecificEvents_SinkHelper sink in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Reads descriptions of media types and of common properties by index; these are plain COM
    /// calls with no managed wrapper, and the native component decides which indexes are valid.
    /// </summary>
    [ComImport, Guid("2E87BC5B-A3A8-493D-A973-59F5FA49DE1D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICPGenericTypeDescriptor {
        /// <summary>
        /// Without PreserveSig, a failing HRESULT is raised as an exception and the int shown is
        /// the native out value, which holds for every int-returning method in both interfaces.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int GetMediaTypesCount();
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMediaTypeName([In] int index);
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int GetCommonPropertiesCount();
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetCommonPropertyInfo([In] int index, [MarshalAs(UnmanagedType.BStr)] out string pFieldName, out int pType);
        /// <summary>
        /// Returns an int per index; what the number means is defined by the native component.
        /// </summary>
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int GetMediaType([In] int index);
    }

    /// <summary>
    /// Album operations called through COM; every call crosses into native code and may throw when
    /// the component reports a failure.
    /// </summary>
    [ComImport, Guid("909134BA-086F-4C07-91C4-A2D4D8421A5A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICPSAlbum {
        /// <summary>
        /// The two date arguments are object marshaled as VARIANT, so the caller chooses the
        /// variant type; the returned int is the value the native call reports.
        /// </summary>
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int Add(
            [In] int ItemType, 
            [In, MarshalAs(UnmanagedType.BStr)] string bstrMoniker, 
            [In, MarshalAs(UnmanagedType.BStr)] string bstrThumbMoniker, 
            [In, MarshalAs(UnmanagedType.Struct)] object varDateCreated, 
            [In, MarshalAs(UnmanagedType.Struct)] object varDateModified, 
            [In, MarshalAs(UnmanagedType.BStr)] string bstrName, 
            [In] int bigSize, 
            [In] int size, 
            [In, MarshalAs(UnmanagedType.BStr)] string bstrSoundMoniker);
        /// <summary>
        /// Takes the same arguments as Add plus an extra IUnknown, which is passed through to
        /// native code as a raw interface pointer.
        /// </summary>
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int AddEx(
            [In] int ItemType, 
            [In, MarshalAs(UnmanagedType.BStr)] string bstrMoniker, 
            [In, MarshalAs(UnmanagedType.BStr)] string bstrThumbMoniker, 
            [In, MarshalAs(UnmanagedType.Struct)] object varDateCreated, 
            [In, MarshalAs(UnmanagedType.Struct)] object varDateModified, 
            [In, MarshalAs(UnmanagedType.BStr)] string bstrName, 
            [In] int bigSize, 
            [In] int size, 
            [In, MarshalAs(UnmanagedType.BStr)] string bstrSoundMoniker, 
            [In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AddByItemID([In] int lItemID);
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Remove([In] int lItemID);
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Destroy([In] int lItemID);
        /// <summary>
        /// Hands the album a connection, an album ID and two IDispatch objects; the marshaling
        /// attributes decide which COM interface each managed object is passed as.
        /// </summary>
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Connect(
            [In, MarshalAs(UnmanagedType.IUnknown)] object pConnection, 
            [In] int lAlbumID, 
            [In, MarshalAs(UnmanagedType.IDispatch)] object pItemCollection, 
            [In, MarshalAs(UnmanagedType.IDispatch)] object pLibUserFields);
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Disconnect();
        [DispId(0x60020010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int CanRename();
        [DispId(0x60020011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PopulateFromSearchResults();
        [DispId(0x60020012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int FindItemByMoniker([In, MarshalAs(UnmanagedType.BStr)] string bstrMoniker);
        /// <summary>
        /// Each enumerator comes back as an IUnknown-backed object with no declared interface, so
        /// the caller must cast it to the interface it expects.
        /// </summary>
        [DispId(0x60020015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object StartEnumerateParentAlbums();
        [DispId(0x60020016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object StartEnumerateChildAlbums();
        [DispId(0x60020017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object StartEnumerateChildItems();
        /// <summary>
        /// Gives two results: the int return value and a type code in plType.
        /// </summary>
        [DispId(0x6002001a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int IsSpecialAlbum(out int plType);
        [DispId(0x6002001b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int CanAddItem([In] int lType);
        [DispId(0x6002001c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int GetAlbumItemType([In] int lAlbumID);
        /// <summary>
        /// Returns nothing, so managed code sees only whether the call throws.
        /// </summary>
        [DispId(0x6002001d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void IsEligibleToAddItemToAlbum([In] int lItemID);
        [DispId(0x6002001e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void IsEligibleToPopulateFromSearchResults();
        /// <summary>
        /// The flag is passed as a 32-bit int, not a managed bool.
        /// </summary>
        [DispId(0x6002001f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void EmptyAlbumRecursively([In] int bDestroyItems);
        /// <summary>
        /// Has no In attribute and returns nothing, so any result reaches managed code only as an
        /// exception from a failing HRESULT.
        /// </summary>
        [DispId(0x60020020), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void IsInAlbum(int lItemID);
        /// <summary>
        /// pbstrName goes in as a BSTR and is replaced in place by the string the component
        /// returns, so the caller's variable changes.
        /// </summary>
        [DispId(0x60020021), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GenerateUniqueAlbumName([In] int bAcceptAsIs, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pbstrName);
        /// <summary>
        /// Each out parameter is a VARIANT returned as object; the native component decides the
        /// variant types, so callers must inspect them before casting.
        /// </summary>
        [DispId(0x60020022), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetAlbumItems(
            [In, MarshalAs(UnmanagedType.BStr)] string bstrFilter, 
            [In] uint dwSortField, 
            [In] uint dwSortOrder, 
            [MarshalAs(UnmanagedType.Struct)] out object pvarID, 
            [MarshalAs(UnmanagedType.Struct)] out object pvarName, 
            [MarshalAs(UnmanagedType.Struct)] out object pvarType, 
            [MarshalAs(UnmanagedType.Struct)] out object pvarDateCreated, 
            [MarshalAs(UnmanagedType.Struct)] out object pvarDateModified);
        /// <summary>
        /// Like IsInAlbum, it returns nothing and reports only through exceptions.
        /// </summary>
        [DispId(0x60020023), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void IsInAlbumTree(int lItemID);
        [DispId(0x60020024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ClearRecordset();
        [DispId(0x60020025), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int FindItemByName([MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(0x60020026), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AddByItemIDFast([In] int lItemID);
        /// <summary>
        /// Shortest add path, taking only a type and a moniker and returning an int like Add.
        /// </summary>
        [DispId(0x60020027), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int Add2(
            [In] int ItemType, 
            [In, MarshalAs(UnmanagedType.BStr)] string bstrMoniker);
        /// <summary>
        /// Same filter and sort inputs as GetAlbumItems but with more per-item columns, each
        /// returned as its own VARIANT out parameter.
        /// </summary>
        [DispId(0x60020028), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetAlbumItems2(
            [In, MarshalAs(UnmanagedType.BStr)] string bstrFilter, 
            [In] uint dwSortField, 
            [In] uint dwSortOrder, 
            [MarshalAs(UnmanagedType.Struct)] out object pvarID, 
            [MarshalAs(UnmanagedType.Struct)] out object pvarName, 
            [MarshalAs(UnmanagedType.Struct)] out object pvarType, 
            [MarshalAs(UnmanagedType.Struct)] out object pvarMoniker, 
            [MarshalAs(UnmanagedType.Struct)] out object pvarDateCreated, 
            [MarshalAs(UnmanagedType.Struct)] out object pvarDateModified, 
            [MarshalAs(UnmanagedType.Struct)] out object pvarSize, 
            [MarshalAs(UnmanagedType.Struct)] out object pvarBigSize, 
            [MarshalAs(UnmanagedType.Struct)] out object pvarThumbMoniker, 
            [MarshalAs(UnmanagedType.Struct)] out object pvarRotation, 
            [MarshalAs(UnmanagedType.Struct)] out object pvarSoundMoniker, 
            [MarshalAs(UnmanagedType.Struct)] out object pvarNotes, 
            [MarshalAs(UnmanagedType.Struct)] out object pvarRating, 
            [MarshalAs(UnmanagedType.Struct)] out object pvarReadOnly);
    }
}
