/*
 * Exposes two native COM classes, an archive collection and a recycle-bin collection, as .NET
 * types whose methods have no managed body. Every call goes from the caller through the
 * runtime-callable wrapper to the registered native object, which does all the work; on the way,
 * strings are marshalled as BSTRs, object arguments as VARIANTs and interface pointers as IUnknown
 * or IDispatch. Both classes implement ICPSAlbum with identical members and dispatch IDs, so
 * callers can drive either through that interface. Any state, such as what Connect is given, lives
 * in the native object, not in these wrappers.
 */
namespace SynoZo
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with a class-interface value of 0 (ClassInterfaceType.None) means managed code
    /// reaches the object only through the listed interfaces, and the Guid picks the native class
    /// the runtime creates when new is used. The event-source string is a null-separated list ended
    /// by a double null, naming the event interface whose events surface through
    /// ICPSAlbumCoreEvents_Event.
    /// </summary>
    [ComImport, ComSourceInterfaces("SynoZo.ICPSAlbumCoreEvents\0\0"), ClassInterface((short) 0), Guid("C4FBB39F-4B1A-4F7C-9B60-45FD2E0847B5"), TypeLibType((short) 2)]
    public partial class MIDERIXArchiveClass : ICPSAlbum, MIDERIXArchive, ICPSAlbumCoreEvents_Event
    {
        /// <summary>
        /// An extern member with no DllImport: the runtime forwards the call to the COM object and
        /// throws a failing HRESULT as an exception, so the int result is the native method's own
        /// return value. The two dates go as VARIANTs, so whatever is boxed in the object is
        /// converted by the marshaller.
        /// </summary>
        [DispId(0x60020002)]
        public virtual extern int Add([In] int ItemType, [In, MarshalAs(UnmanagedType.BStr)] string bstrMoniker, [In, MarshalAs(UnmanagedType.BStr)] string bstrThumbMoniker, [In, MarshalAs(UnmanagedType.Struct)] object varDateCreated, [In, MarshalAs(UnmanagedType.Struct)] object varDateModified, [In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In] int bigSize, [In] int size, [In, MarshalAs(UnmanagedType.BStr)] string bstrSoundMoniker);
        /// <summary>
        /// Takes the same arguments as Add plus one interface pointer, passed as IUnknown; a null
        /// reference goes across as a null pointer.
        /// </summary>
        [DispId(0x60020003)]
        public virtual extern int AddEx([In] int ItemType, [In, MarshalAs(UnmanagedType.BStr)] string bstrMoniker, [In, MarshalAs(UnmanagedType.BStr)] string bstrThumbMoniker, [In, MarshalAs(UnmanagedType.Struct)] object varDateCreated, [In, MarshalAs(UnmanagedType.Struct)] object varDateModified, [In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In] int bigSize, [In] int size, [In, MarshalAs(UnmanagedType.BStr)] string bstrSoundMoniker, [In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        /// <summary>
        /// Takes an existing item ID rather than a moniker; with no return value, success shows
        /// only as the absence of an exception.
        /// </summary>
        [DispId(0x60020004)]
        public virtual extern void AddByItemID([In] int lItemID);
        [DispId(0x60020005)]
        public virtual extern void Remove([In] int lItemID);
        /// <summary>
        /// Destroy has the same signature as Remove; the native component alone decides how the two
        /// actions differ.
        /// </summary>
        [DispId(0x60020006)]
        public virtual extern void Destroy([In] int lItemID);
        [DispId(0x60020007)]
        public virtual extern void Connect([In, MarshalAs(UnmanagedType.IUnknown)] object pConnection, [In] int lAlbumID, [In, MarshalAs(UnmanagedType.IDispatch)] object pItemCollection, [In, MarshalAs(UnmanagedType.IDispatch)] object pLibUserFields);
        /// <summary>
        /// Takes no arguments, so it can only act on state the native object kept from Connect.
        /// </summary>
        [DispId(0x60020008)]
        public virtual extern void Disconnect();
        [DispId(0x60020010)]
        public virtual extern int CanRename();
        [DispId(0x60020011)]
        public virtual extern void PopulateFromSearchResults();
        [DispId(0x60020012)]
        public virtual extern int FindItemByMoniker([In, MarshalAs(UnmanagedType.BStr)] string bstrMoniker);
        /// <summary>
        /// Returns the raw IUnknown of a native object; the caller must cast it to the interface it
        /// needs, and the object stays alive until its wrapper is released or collected. The three
        /// StartEnumerate methods share this shape.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(0x60020015)]
        public virtual extern object StartEnumerateParentAlbums();
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(0x60020016)]
        public virtual extern object StartEnumerateChildAlbums();
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(0x60020017)]
        public virtual extern object StartEnumerateChildItems();
        /// <summary>
        /// Yields two results: the int return value and plType, which the native side writes
        /// through the out parameter.
        /// </summary>
        [DispId(0x6002001a)]
        public virtual extern int IsSpecialAlbum(out int plType);
        [DispId(0x6002001b)]
        public virtual extern int CanAddItem([In] int lType);
        [DispId(0x6002001c)]
        public virtual extern int GetAlbumItemType([In] int lAlbumID);
        [DispId(0x6002001d)]
        public virtual extern void IsEligibleToAddItemToAlbum([In] int lItemID);
        [DispId(0x6002001e)]
        public virtual extern void IsEligibleToPopulateFromSearchResults();
        /// <summary>
        /// The flag travels as a 32-bit int rather than a .NET bool, so callers pass a number.
        /// </summary>
        [DispId(0x6002001f)]
        public virtual extern void EmptyAlbumRecursively([In] int bDestroyItems);
        [DispId(0x60020020)]
        public virtual extern void IsInAlbum(int lItemID);
        /// <summary>
        /// The BSTR is marshalled both ways, so the caller's string variable holds whatever name
        /// the native side writes back, which may differ from the one passed in.
        /// </summary>
        [DispId(0x60020021)]
        public virtual extern void GenerateUniqueAlbumName([In] int bAcceptAsIs, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pbstrName);
        /// <summary>
        /// Each out parameter receives its own VARIANT converted to an object; the filter and two
        /// sort values go in, and the IDs, names, types and dates come back as separate outputs.
        /// </summary>
        [DispId(0x60020022)]
        public virtual extern void GetAlbumItems([In, MarshalAs(UnmanagedType.BStr)] string bstrFilter, [In] uint dwSortField, [In] uint dwSortOrder, [MarshalAs(UnmanagedType.Struct)] out object pvarID, [MarshalAs(UnmanagedType.Struct)] out object pvarName, [MarshalAs(UnmanagedType.Struct)] out object pvarType, [MarshalAs(UnmanagedType.Struct)] out object pvarDateCreated, [MarshalAs(UnmanagedType.Struct)] out object pvarDateModified);
        [DispId(0x60020023)]
        public virtual extern void IsInAlbumTree(int lItemID);
        [DispId(0x60020024)]
        public virtual extern void ClearRecordset();
        [DispId(0x60020025)]
        public virtual extern int FindItemByName([MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Same signature as AddByItemID; only the dispatch ID reached differs.
        /// </summary>
        [DispId(0x60020026)]
        public virtual extern void AddByItemIDFast([In] int lItemID);
        /// <summary>
        /// Passes just the first two of Add's arguments.
        /// </summary>
        [DispId(0x60020027)]
        public virtual extern int Add2([In] int ItemType, [In, MarshalAs(UnmanagedType.BStr)] string bstrMoniker);
        /// <summary>
        /// Takes the same three inputs as GetAlbumItems but returns fourteen outputs, so a caller
        /// must supply all fourteen out variables even to read a single column.
        /// </summary>
        [DispId(0x60020028)]
        public virtual extern void GetAlbumItems2([In, MarshalAs(UnmanagedType.BStr)] string bstrFilter, [In] uint dwSortField, [In] uint dwSortOrder, [MarshalAs(UnmanagedType.Struct)] out object pvarID, [MarshalAs(UnmanagedType.Struct)] out object pvarName, [MarshalAs(UnmanagedType.Struct)] out object pvarType, [MarshalAs(UnmanagedType.Struct)] out object pvarMoniker, [MarshalAs(UnmanagedType.Struct)] out object pvarDateCreated, [MarshalAs(UnmanagedType.Struct)] out object pvarDateModified, [MarshalAs(UnmanagedType.Struct)] out object pvarSize, [MarshalAs(UnmanagedType.Struct)] out object pvarBigSize, [MarshalAs(UnmanagedType.Struct)] out object pvarThumbMoniker, [MarshalAs(UnmanagedType.Struct)] out object pvarRotation, [MarshalAs(UnmanagedType.Struct)] out object pvarSoundMoniker, [MarshalAs(UnmanagedType.Struct)] out object pvarNotes, [MarshalAs(UnmanagedType.Struct)] out object pvarRating, [MarshalAs(UnmanagedType.Struct)] out object pvarReadOnly);
    }

    /// <summary>
    /// Same layout as the archive class but a different Guid, so new creates the recycle-bin native
    /// object; its members and dispatch IDs match the archive class one for one, so code written
    /// against ICPSAlbum works with either.
    /// </summary>
    [ClassInterface((short) 0), ComImport, ComSourceInterfaces("SynoZo.ICPSAlbumCoreEvents\0\0"), Guid("A1BD2B70-CADA-4E2F-B2FE-13A565A7AF6E"), TypeLibType((short) 2)]
    public partial class MIDERIXBinClass : ICPSAlbum, MIDERIXBin, ICPSAlbumCoreEvents_Event
    {
        /// <summary>
        /// As in the archive class, the int is the native return value and failures arrive as
        /// exceptions; the shared dispatch ID means ICPSAlbum callers reach this member the same
        /// way on either object.
        /// </summary>
        [DispId(0x60020002)]
        public virtual extern int Add([In] int ItemType, [In, MarshalAs(UnmanagedType.BStr)] string bstrMoniker, [In, MarshalAs(UnmanagedType.BStr)] string bstrThumbMoniker, [In, MarshalAs(UnmanagedType.Struct)] object varDateCreated, [In, MarshalAs(UnmanagedType.Struct)] object varDateModified, [In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In] int bigSize, [In] int size, [In, MarshalAs(UnmanagedType.BStr)] string bstrSoundMoniker);
        [DispId(0x60020003)]
        public virtual extern int AddEx([In] int ItemType, [In, MarshalAs(UnmanagedType.BStr)] string bstrMoniker, [In, MarshalAs(UnmanagedType.BStr)] string bstrThumbMoniker, [In, MarshalAs(UnmanagedType.Struct)] object varDateCreated, [In, MarshalAs(UnmanagedType.Struct)] object varDateModified, [In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In] int bigSize, [In] int size, [In, MarshalAs(UnmanagedType.BStr)] string bstrSoundMoniker, [In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [DispId(0x60020004)]
        public virtual extern void AddByItemID([In] int lItemID);
        [DispId(0x60020005)]
        public virtual extern void Remove([In] int lItemID);
        [DispId(0x60020006)]
        public virtual extern void Destroy([In] int lItemID);
        /// <summary>
        /// The connection, album ID and two dispatch objects are handed to the native bin object,
        /// which keeps them for later calls such as Disconnect.
        /// </summary>
        [DispId(0x60020007)]
        public virtual extern void Connect([In, MarshalAs(UnmanagedType.IUnknown)] object pConnection, [In] int lAlbumID, [In, MarshalAs(UnmanagedType.IDispatch)] object pItemCollection, [In, MarshalAs(UnmanagedType.IDispatch)] object pLibUserFields);
        [DispId(0x60020008)]
        public virtual extern void Disconnect();
        [DispId(0x60020010)]
        public virtual extern int CanRename();
        [DispId(0x60020011)]
        public virtual extern void PopulateFromSearchResults();
        [DispId(0x60020012)]
        public virtual extern int FindItemByMoniker([In, MarshalAs(UnmanagedType.BStr)] string bstrMoniker);
        /// <summary>
        /// The returned IUnknown belongs to the native side; release of the wrapper, not of this
        /// class, ends its lifetime.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(0x60020015)]
        public virtual extern object StartEnumerateParentAlbums();
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(0x60020016)]
        public virtual extern object StartEnumerateChildAlbums();
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(0x60020017)]
        public virtual extern object StartEnumerateChildItems();
        [DispId(0x6002001a)]
        public virtual extern int IsSpecialAlbum(out int plType);
        [DispId(0x6002001b)]
        public virtual extern int CanAddItem([In] int lType);
        [DispId(0x6002001c)]
        public virtual extern int GetAlbumItemType([In] int lAlbumID);
        [DispId(0x6002001d)]
        public virtual extern void IsEligibleToAddItemToAlbum([In] int lItemID);
        [DispId(0x6002001e)]
        public virtual extern void IsEligibleToPopulateFromSearchResults();
        [DispId(0x6002001f)]
        public virtual extern void EmptyAlbumRecursively([In] int bDestroyItems);
        [DispId(0x60020020)]
        public virtual extern void IsInAlbum(int lItemID);
        /// <summary>
        /// As with the archive class, the name is both input and output, so read the variable again
        /// after the call.
        /// </summary>
        [DispId(0x60020021)]
        public virtual extern void GenerateUniqueAlbumName([In] int bAcceptAsIs, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pbstrName);
        [DispId(0x60020022)]
        public virtual extern void GetAlbumItems([In, MarshalAs(UnmanagedType.BStr)] string bstrFilter, [In] uint dwSortField, [In] uint dwSortOrder, [MarshalAs(UnmanagedType.Struct)] out object pvarID, [MarshalAs(UnmanagedType.Struct)] out object pvarName, [MarshalAs(UnmanagedType.Struct)] out object pvarType, [MarshalAs(UnmanagedType.Struct)] out object pvarDateCreated, [MarshalAs(UnmanagedType.Struct)] out object pvarDateModified);
        [DispId(0x60020023)]
        public virtual extern void IsInAlbumTree(int lItemID);
        [DispId(0x60020024)]
        public virtual extern void ClearRecordset();
        [DispId(0x60020025)]
        public virtual extern int FindItemByName([MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(0x60020026)]
        public virtual extern void AddByItemIDFast([In] int lItemID);
        [DispId(0x60020027)]
        public virtual extern int Add2([In] int ItemType, [In, MarshalAs(UnmanagedType.BStr)] string bstrMoniker);
        /// <summary>
        /// The bin version of the wide listing call: fourteen separate VARIANT outputs in the same
        /// order as the archive class.
        /// </summary>
        [DispId(0x60020028)]
        public virtual extern void GetAlbumItems2([In, MarshalAs(UnmanagedType.BStr)] string bstrFilter, [In] uint dwSortField, [In] uint dwSortOrder, [MarshalAs(UnmanagedType.Struct)] out object pvarID, [MarshalAs(UnmanagedType.Struct)] out object pvarName, [MarshalAs(UnmanagedType.Struct)] out object pvarType, [MarshalAs(UnmanagedType.Struct)] out object pvarMoniker, [MarshalAs(UnmanagedType.Struct)] out object pvarDateCreated, [MarshalAs(UnmanagedType.Struct)] out object pvarDateModified, [MarshalAs(UnmanagedType.Struct)] out object pvarSize, [MarshalAs(UnmanagedType.Struct)] out object pvarBigSize, [MarshalAs(UnmanagedType.Struct)] out object pvarThumbMoniker, [MarshalAs(UnmanagedType.Struct)] out object pvarRotation, [MarshalAs(UnmanagedType.Struct)] out object pvarSoundMoniker, [MarshalAs(UnmanagedType.Struct)] out object pvarNotes, [MarshalAs(UnmanagedType.Struct)] out object pvarRating, [MarshalAs(UnmanagedType.Struct)] out object pvarReadOnly);
    }
}
