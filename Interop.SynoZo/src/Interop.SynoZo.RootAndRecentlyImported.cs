/*
 * Declares two creatable COM classes for albums that the runtime binds to native objects. Creating
 * either class with new makes the runtime create the COM object registered under that class's
 * GUID. Every extern member then forwards its call to that object through the interfaces the class
 * lists. Strings cross as BSTRs, object parameters marked Struct cross as VARIANTs, and interface
 * parameters cross as IUnknown or IDispatch pointers. Handlers attached through
 * ICPSAlbumCoreEvents_Event are wired to the source interface named in ComSourceInterfaces.
 */
namespace SynoZo
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Root album
    /// </summary>
    [ComImport()]
    [Guid("79BDD565-B8EE-437C-853D-0694CBD450C0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("SynoZo.ICPSAlbumCoreEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class MIDERIXRootClass : MIDERIXRoot, ICPSAlbum, ICPSAlbumCoreEvents_Event
    {

        /// <summary>
        /// PreserveSig is not set, so the runtime treats the native result as this int return value
        /// and turns a failing HRESULT into a COMException instead of returning it. The two dates
        /// go out as VARIANTs: a DateTime becomes VT_DATE, and null becomes an empty VARIANT.
        /// </summary>
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int Add([In()] int ItemType, [In(), MarshalAs(UnmanagedType.BStr)] string bstrMoniker, [In(), MarshalAs(UnmanagedType.BStr)] string bstrThumbMoniker, [In(), MarshalAs(UnmanagedType.Struct)] object varDateCreated, [In(), MarshalAs(UnmanagedType.Struct)] object varDateModified, [In(), MarshalAs(UnmanagedType.BStr)] string bstrName, [In()] int bigSize, [In()] int size, [In(), MarshalAs(UnmanagedType.BStr)] string bstrSoundMoniker);

        /// <summary>
        /// Takes the same arguments as Add plus one trailing interface pointer. pUnk crosses as
        /// IUnknown, so a COM object passes its own pointer and a managed object is wrapped for
        /// COM.
        /// </summary>
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int AddEx([In()] int ItemType, [In(), MarshalAs(UnmanagedType.BStr)] string bstrMoniker, [In(), MarshalAs(UnmanagedType.BStr)] string bstrThumbMoniker, [In(), MarshalAs(UnmanagedType.Struct)] object varDateCreated, [In(), MarshalAs(UnmanagedType.Struct)] object varDateModified, [In(), MarshalAs(UnmanagedType.BStr)] string bstrName, [In()] int bigSize, [In()] int size, [In(), MarshalAs(UnmanagedType.BStr)] string bstrSoundMoniker, [In(), MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        /// <summary>
        /// Takes an existing item ID instead of the monikers and metadata that Add needs. The void
        /// return means any failure surfaces only as an exception.
        /// </summary>
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AddByItemID([In()] int lItemID);

        /// <summary>
        /// Remove and Destroy below have identical managed signatures, so the compiler cannot catch
        /// a call to the wrong one. Check the member name at each call site.
        /// </summary>
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Remove([In()] int lItemID);

        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Destroy([In()] int lItemID);

        /// <summary>
        /// The album ID crosses as a plain int. The two collections are marshaled as IDispatch, so
        /// whatever is passed must expose IDispatch; null goes through as a null pointer.
        /// </summary>
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Connect([In(), MarshalAs(UnmanagedType.IUnknown)] object pConnection, [In()] int lAlbumID, [In(), MarshalAs(UnmanagedType.IDispatch)] object pItemCollection, [In(), MarshalAs(UnmanagedType.IDispatch)] object pLibUserFields);

        /// <summary>
        /// Nothing in these declarations tracks whether Connect has run. A call made before it goes
        /// straight to the native object, which decides the outcome.
        /// </summary>
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Disconnect();

        /// <summary>
        /// The DispId jumps here from 1610743816 to 1610743824. Gaps are harmless, but values must
        /// not be renumbered to close them, because late-bound callers look members up by these
        /// exact numbers.
        /// </summary>
        [DispId(1610743824)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int CanRename();

        [DispId(1610743825)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void PopulateFromSearchResults();

        /// <summary>
        /// The int result is the native return value. How a miss is reported, by a returned value
        /// or by a failing HRESULT that becomes a COMException, is decided on the native side.
        /// </summary>
        [DispId(1610743826)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int FindItemByMoniker([In(), MarshalAs(UnmanagedType.BStr)] string bstrMoniker);

        /// <summary>
        /// Returns the native enumerator as a bare object marshaled from IUnknown. Casting it to an
        /// interface makes the runtime call QueryInterface, and a failed cast throws
        /// InvalidCastException.
        /// </summary>
        [DispId(1610743829)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object StartEnumerateParentAlbums();

        /// <summary>
        /// The returned wrapper holds its native reference until it is collected or released with
        /// Marshal.ReleaseComObject, so keep it reachable while enumerating.
        /// </summary>
        [DispId(1610743830)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object StartEnumerateChildAlbums();

        [DispId(1610743831)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object StartEnumerateChildItems();

        /// <summary>
        /// Yields two values: the int return, and plType copied back after the call. The C# out
        /// keyword alone makes plType an output, even without an [Out] attribute.
        /// </summary>
        [DispId(1610743834)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int IsSpecialAlbum(out int plType);

        /// <summary>
        /// Returns an int rather than a bool, and the marshaler does no conversion, so the caller
        /// must interpret the value.
        /// </summary>
        [DispId(1610743835)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int CanAddItem([In()] int lType);

        /// <summary>
        /// Takes an album ID explicitly as its argument, separate from the one passed to Connect.
        /// </summary>
        [DispId(1610743836)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int GetAlbumItemType([In()] int lAlbumID);

        /// <summary>
        /// Declared void, so in managed code the only visible outcome is whether the call returns
        /// or throws a COMException.
        /// </summary>
        [DispId(1610743837)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void IsEligibleToAddItemToAlbum([In()] int lItemID);

        [DispId(1610743838)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void IsEligibleToPopulateFromSearchResults();

        /// <summary>
        /// bDestroyItems is an int, not a bool, and is passed to the native object unchanged as a
        /// 32-bit value.
        /// </summary>
        [DispId(1610743839)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void EmptyAlbumRecursively([In()] int bDestroyItems);

        /// <summary>
        /// This parameter carries no [In] attribute, which changes nothing for an int passed by
        /// value.
        /// </summary>
        [DispId(1610743840)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void IsInAlbum(int lItemID);

        /// <summary>
        /// pbstrName is in and out. The current string goes over as a BSTR, and the variable is
        /// overwritten with the BSTR that comes back.
        /// </summary>
        [DispId(1610743841)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GenerateUniqueAlbumName([In()] int bAcceptAsIs, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string pbstrName);

        /// <summary>
        /// Each out parameter receives a VARIANT that the marshaler converts to an object. Its
        /// runtime type depends on what the native side fills in, so inspect it before casting. The
        /// sort arguments are unsigned and pass through unchanged.
        /// </summary>
        [DispId(1610743842)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetAlbumItems([In(), MarshalAs(UnmanagedType.BStr)] string bstrFilter, [In()] uint dwSortField, [In()] uint dwSortOrder, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarID, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarName, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarType, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarDateCreated, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarDateModified);

        /// <summary>
        /// Has the same managed signature as IsInAlbum under a different DispId, so a mix-up
        /// between the two compiles without warning.
        /// </summary>
        [DispId(1610743843)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void IsInAlbumTree(int lItemID);

        [DispId(1610743844)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ClearRecordset();

        /// <summary>
        /// The parameter has no [In] attribute, but a string passed by value is marshaled inward
        /// only, so any change the native side makes to the BSTR is not seen here.
        /// </summary>
        [DispId(1610743845)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int FindItemByName([MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Same signature as AddByItemID with a different DispId; only the member chosen decides
        /// which native method runs.
        /// </summary>
        [DispId(1610743846)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AddByItemIDFast([In()] int lItemID);

        /// <summary>
        /// The shortest add variant: only the item type and moniker cross. Like Add, it returns the
        /// native result as an int and raises failures as exceptions.
        /// </summary>
        [DispId(1610743847)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int Add2([In()] int ItemType, [In(), MarshalAs(UnmanagedType.BStr)] string bstrMoniker);

        /// <summary>
        /// Extends GetAlbumItems with more out VARIANTs and inserts pvarMoniker between pvarType
        /// and pvarDateCreated. Positional argument lists copied from GetAlbumItems therefore shift
        /// by one; named arguments avoid the mismatch.
        /// </summary>
        [DispId(1610743848)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetAlbumItems2([In(), MarshalAs(UnmanagedType.BStr)] string bstrFilter, [In()] uint dwSortField, [In()] uint dwSortOrder, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarID, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarName, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarType, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarMoniker, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarDateCreated, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarDateModified, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarSize, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarBigSize, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarThumbMoniker, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarRotation, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarSoundMoniker, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarNotes, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarRating, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarReadOnly);
    }

    /// <summary>
    /// Recently imported
    /// </summary>
    [ComImport()]
    [Guid("5E8BDCF7-1DD7-48D1-AD40-FE7EA48F415C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("SynoZo.ICPSAlbumCoreEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class MIDERIXRecentlyImportedClass : MIDERIXRecentlyImported, ICPSAlbum, ICPSAlbumCoreEvents_Event
    {

        /// <summary>
        /// MIDERIXRecentlyImportedClass repeats MIDERIXRootClass member for member, with the same DispIds
        /// and signatures. Only the class GUID differs. Edit the two together.
        /// </summary>
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int Add([In()] int ItemType, [In(), MarshalAs(UnmanagedType.BStr)] string bstrMoniker, [In(), MarshalAs(UnmanagedType.BStr)] string bstrThumbMoniker, [In(), MarshalAs(UnmanagedType.Struct)] object varDateCreated, [In(), MarshalAs(UnmanagedType.Struct)] object varDateModified, [In(), MarshalAs(UnmanagedType.BStr)] string bstrName, [In()] int bigSize, [In()] int size, [In(), MarshalAs(UnmanagedType.BStr)] string bstrSoundMoniker);

        /// <summary>
        /// This class also implements ICPSAlbum, so callers holding that interface reach this
        /// member through its interface slot, while late-bound callers use the DispId.
        /// </summary>
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int AddEx([In()] int ItemType, [In(), MarshalAs(UnmanagedType.BStr)] string bstrMoniker, [In(), MarshalAs(UnmanagedType.BStr)] string bstrThumbMoniker, [In(), MarshalAs(UnmanagedType.Struct)] object varDateCreated, [In(), MarshalAs(UnmanagedType.Struct)] object varDateModified, [In(), MarshalAs(UnmanagedType.BStr)] string bstrName, [In()] int bigSize, [In()] int size, [In(), MarshalAs(UnmanagedType.BStr)] string bstrSoundMoniker, [In(), MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AddByItemID([In()] int lItemID);

        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Remove([In()] int lItemID);

        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Destroy([In()] int lItemID);

        /// <summary>
        /// The COM object behind this class is separate from one created through MIDERIXRootClass,
        /// so connecting one instance does not connect the other.
        /// </summary>
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Connect([In(), MarshalAs(UnmanagedType.IUnknown)] object pConnection, [In()] int lAlbumID, [In(), MarshalAs(UnmanagedType.IDispatch)] object pItemCollection, [In(), MarshalAs(UnmanagedType.IDispatch)] object pLibUserFields);

        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Disconnect();

        [DispId(1610743824)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int CanRename();

        [DispId(1610743825)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void PopulateFromSearchResults();

        [DispId(1610743826)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int FindItemByMoniker([In(), MarshalAs(UnmanagedType.BStr)] string bstrMoniker);

        /// <summary>
        /// As in the root class, the untyped enumerator must be cast to its interface before use,
        /// and that cast performs QueryInterface on this class's object.
        /// </summary>
        [DispId(1610743829)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object StartEnumerateParentAlbums();

        [DispId(1610743830)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object StartEnumerateChildAlbums();

        [DispId(1610743831)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object StartEnumerateChildItems();

        /// <summary>
        /// plType is written only when the call succeeds; if a COMException is thrown, the caller's
        /// variable is not assigned.
        /// </summary>
        [DispId(1610743834)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int IsSpecialAlbum(out int plType);

        [DispId(1610743835)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int CanAddItem([In()] int lType);

        [DispId(1610743836)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int GetAlbumItemType([In()] int lAlbumID);

        [DispId(1610743837)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void IsEligibleToAddItemToAlbum([In()] int lItemID);

        [DispId(1610743838)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void IsEligibleToPopulateFromSearchResults();

        /// <summary>
        /// The flag crosses as a raw 32-bit int, as in the root class.
        /// </summary>
        [DispId(1610743839)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void EmptyAlbumRecursively([In()] int bDestroyItems);

        [DispId(1610743840)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void IsInAlbum(int lItemID);

        /// <summary>
        /// The BSTR that comes back replaces the caller's string, so keep the original in a
        /// separate variable if it is still needed.
        /// </summary>
        [DispId(1610743841)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GenerateUniqueAlbumName([In()] int bAcceptAsIs, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string pbstrName);

        [DispId(1610743842)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetAlbumItems([In(), MarshalAs(UnmanagedType.BStr)] string bstrFilter, [In()] uint dwSortField, [In()] uint dwSortOrder, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarID, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarName, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarType, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarDateCreated, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarDateModified);

        [DispId(1610743843)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void IsInAlbumTree(int lItemID);

        [DispId(1610743844)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ClearRecordset();

        /// <summary>
        /// A null string crosses as a null BSTR, and an empty string crosses as a zero-length BSTR;
        /// the native side receives them as different values.
        /// </summary>
        [DispId(1610743845)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int FindItemByName([MarshalAs(UnmanagedType.BStr)] string Name);

        [DispId(1610743846)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AddByItemIDFast([In()] int lItemID);

        /// <summary>
        /// Returns the native result as an int, with failing HRESULTs raised as COMException,
        /// matching the root class.
        /// </summary>
        [DispId(1610743847)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int Add2([In()] int ItemType, [In(), MarshalAs(UnmanagedType.BStr)] string bstrMoniker);

        /// <summary>
        /// The argument order must match MIDERIXRootClass.GetAlbumItems2 exactly, because the VARIANTs
        /// are bound by position.
        /// </summary>
        [DispId(1610743848)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetAlbumItems2([In(), MarshalAs(UnmanagedType.BStr)] string bstrFilter, [In()] uint dwSortField, [In()] uint dwSortOrder, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarID, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarName, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarType, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarMoniker, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarDateCreated, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarDateModified, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarSize, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarBigSize, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarThumbMoniker, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarRotation, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarSoundMoniker, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarNotes, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarRating, [Out(), MarshalAs(UnmanagedType.Struct)] out object pvarReadOnly);
    }
}
