/*
 * Exposes a COM album component to managed code: creating an instance activates the COM class
 * registered under the Guid. None of the methods has a managed body, so the runtime forwards each
 * call through the class's COM interfaces, and each DispId gives that member its identifier for
 * late-bound calls. Arguments are marshaled as their attributes say: strings as BSTRs, object
 * parameters as VARIANTs, and interface pointers as IUnknown or IDispatch. The class also names a
 * COM source interface, so events the component fires can reach managed handlers through the event
 * interface it implements.
 */
namespace SynoZo
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("2AA59258-ED4F-4F69-9F83-19C53549E3B1")]
    [ComSourceInterfaces(typeof(ICPSAlbumCoreEvents))]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class MIDERIXDeviceAlbumClass : ICPSAlbum, MIDERIXDeviceAlbum, ICPSAlbumCoreEvents_Event
    {
        /// <summary>
        /// The int result is the method's out-value, not an HRESULT: the native signature is not
        /// preserved, so a failing HRESULT surfaces as an exception. The two date arguments travel
        /// as VARIANTs, so any value the marshaler can turn into a VARIANT is accepted, and every
        /// string argument becomes a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        public virtual extern int Add([In] int ItemType, [In, MarshalAs(UnmanagedType.BStr)] string bstrMoniker, [In, MarshalAs(UnmanagedType.BStr)] string bstrThumbMoniker, [In, MarshalAs(UnmanagedType.Struct)] object varDateCreated, [In, MarshalAs(UnmanagedType.Struct)] object varDateModified, [In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In] int bigSize, [In] int size, [In, MarshalAs(UnmanagedType.BStr)] string bstrSoundMoniker);
        /// <summary>
        /// Takes the same arguments as Add plus one more interface pointer, marshaled as IUnknown,
        /// so any COM-visible object or null can be passed in that slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        public virtual extern int AddEx([In] int ItemType, [In, MarshalAs(UnmanagedType.BStr)] string bstrMoniker, [In, MarshalAs(UnmanagedType.BStr)] string bstrThumbMoniker, [In, MarshalAs(UnmanagedType.Struct)] object varDateCreated, [In, MarshalAs(UnmanagedType.Struct)] object varDateModified, [In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In] int bigSize, [In] int size, [In, MarshalAs(UnmanagedType.BStr)] string bstrSoundMoniker, [In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        public virtual extern void AddByItemID([In] int lItemID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        public virtual extern void Remove([In] int lItemID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)]
        public virtual extern void Destroy([In] int lItemID);
        /// <summary>
        /// The album ID is a plain int passed by value, while the other three arguments are COM
        /// interface pointers: IUnknown for the connection and IDispatch for the two collections.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)]
        public virtual extern void Connect([In, MarshalAs(UnmanagedType.IUnknown)] object pConnection, [In] int lAlbumID, [In, MarshalAs(UnmanagedType.IDispatch)] object pItemCollection, [In, MarshalAs(UnmanagedType.IDispatch)] object pLibUserFields);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008)]
        public virtual extern void Disconnect();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
        public virtual extern int CanRename();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020011)]
        public virtual extern void PopulateFromSearchResults();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020012)]
        public virtual extern int FindItemByMoniker([In, MarshalAs(UnmanagedType.BStr)] string bstrMoniker);
        /// <summary>
        /// The returned IUnknown arrives as a plain object wrapper, so callers must cast it to the
        /// interface they need. The same holds for the two enumeration starters below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020015)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object StartEnumerateParentAlbums();
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(0x60020016), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object StartEnumerateChildAlbums();
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020017)]
        public virtual extern object StartEnumerateChildItems();
        /// <summary>
        /// plType is an out parameter that the COM method writes and the runtime hands back
        /// alongside the int result.
        /// </summary>
        [DispId(0x6002001a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsSpecialAlbum(out int plType);
        [DispId(0x6002001b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CanAddItem([In] int lType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001c)]
        public virtual extern int GetAlbumItemType([In] int lAlbumID);
        [DispId(0x6002001d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsEligibleToAddItemToAlbum([In] int lItemID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001e)]
        public virtual extern void IsEligibleToPopulateFromSearchResults();
        [DispId(0x6002001f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EmptyAlbumRecursively([In] int bDestroyItems);
        [DispId(0x60020020), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsInAlbum(int lItemID);
        /// <summary>
        /// pbstrName is an in/out BSTR: the caller's string goes in, and whatever string the method
        /// leaves in the reference replaces it on return.
        /// </summary>
        [DispId(0x60020021), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GenerateUniqueAlbumName([In] int bAcceptAsIs, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pbstrName);
        /// <summary>
        /// Each result column comes back through an out VARIANT, so it arrives as an object whose
        /// runtime type depends on what the COM method stored. The filter and the two unsigned sort
        /// values only go in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020022)]
        public virtual extern void GetAlbumItems([In, MarshalAs(UnmanagedType.BStr)] string bstrFilter, [In] uint dwSortField, [In] uint dwSortOrder, [MarshalAs(UnmanagedType.Struct)] out object pvarID, [MarshalAs(UnmanagedType.Struct)] out object pvarName, [MarshalAs(UnmanagedType.Struct)] out object pvarType, [MarshalAs(UnmanagedType.Struct)] out object pvarDateCreated, [MarshalAs(UnmanagedType.Struct)] out object pvarDateModified);
        [DispId(0x60020023), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsInAlbumTree(int lItemID);
        [DispId(0x60020024), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearRecordset();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020025)]
        public virtual extern int FindItemByName([MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(0x60020026), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddByItemIDFast([In] int lItemID);
        [DispId(0x60020027), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Add2([In] int ItemType, [In, MarshalAs(UnmanagedType.BStr)] string bstrMoniker);
        /// <summary>
        /// Returns more columns than GetAlbumItems, each through its own out VARIANT in fixed
        /// parameter order, so a caller must supply all fourteen out arguments even when it needs
        /// only some of them.
        /// </summary>
        [DispId(0x60020028), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetAlbumItems2([In, MarshalAs(UnmanagedType.BStr)] string bstrFilter, [In] uint dwSortField, [In] uint dwSortOrder, [MarshalAs(UnmanagedType.Struct)] out object pvarID, [MarshalAs(UnmanagedType.Struct)] out object pvarName, [MarshalAs(UnmanagedType.Struct)] out object pvarType, [MarshalAs(UnmanagedType.Struct)] out object pvarMoniker, [MarshalAs(UnmanagedType.Struct)] out object pvarDateCreated, [MarshalAs(UnmanagedType.Struct)] out object pvarDateModified, [MarshalAs(UnmanagedType.Struct)] out object pvarSize, [MarshalAs(UnmanagedType.Struct)] out object pvarBigSize, [MarshalAs(UnmanagedType.Struct)] out object pvarThumbMoniker, [MarshalAs(UnmanagedType.Struct)] out object pvarRotation, [MarshalAs(UnmanagedType.Struct)] out object pvarSoundMoniker, [MarshalAs(UnmanagedType.Struct)] out object pvarNotes, [MarshalAs(UnmanagedType.Struct)] out object pvarRating, [MarshalAs(UnmanagedType.Struct)] out object pvarReadOnly);
    }
}
