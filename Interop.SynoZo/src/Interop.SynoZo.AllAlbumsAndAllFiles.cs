/*
 * Declares two COM wrapper classes whose members have no managed bodies: each of the 28 members in
 * each class is extern and marked InternalCall, so the CLR forwards every call to the wrapped COM
 * object through the interfaces the class lists. Both classes implement ICPSAlbum and
 * ICPSAlbumCoreEvents_Event and declare the same members with the same dispatch IDs and
 * signatures, so code written against ICPSAlbum can drive either one. Creating an instance with
 * new asks COM to create the object registered under that class's GUID, so the server must be
 * registered on the machine. Managed handlers attach through ICPSAlbumCoreEvents_Event, which the
 * runtime connects to the COM object's ICPSAlbumCoreEvents source. Neither class declares fields;
 * arguments are only converted at the boundary, with strings going as BSTRs, Struct-marked objects
 * as VARIANTs, and IUnknown or IDispatch parameters as interface pointers.
 */
namespace SynoZo {

    /// <summary>
    ///   <para>The MIDERIXAllAlbumsAlbum class</para>
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8B3C2E0E-B42A-4B07-BD5A-AEFB17EB5BCD")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("SynoZo.ICPSAlbumCoreEvents\0\0")]
    public partial class MIDERIXAllAlbumsAlbumClass : ICPSAlbum, MIDERIXAllAlbumsAlbum, ICPSAlbumCoreEvents_Event {
        
        /// <summary>
        /// The three monikers and the name go across as BSTRs, and the two date arguments go as
        /// VARIANTs, so a DateTime arrives as a date VARIANT and null as an empty one. Here bigSize
        /// comes before size, but GetAlbumItems2 returns size before big size, so match those
        /// values by name rather than by position. The int result is passed back unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Add([System.Runtime.InteropServices.In()] int ItemType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMoniker, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrThumbMoniker, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varDateCreated, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varDateModified, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, [System.Runtime.InteropServices.In()] int bigSize, [System.Runtime.InteropServices.In()] int size, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSoundMoniker);
        
        /// <summary>
        /// Takes Add's nine arguments in the same order, plus a trailing pUnk sent as a bare
        /// IUnknown pointer, with null passed as a null pointer. ItemType, bigSize and size are all
        /// int, so swapping two of them at a call site still compiles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int AddEx([System.Runtime.InteropServices.In()] int ItemType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMoniker, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrThumbMoniker, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varDateCreated, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varDateModified, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, [System.Runtime.InteropServices.In()] int bigSize, [System.Runtime.InteropServices.In()] int size, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSoundMoniker, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);
        
        /// <summary>
        /// Takes only a numeric item ID, whereas Add describes the item by moniker and metadata.
        /// AddByItemIDFast has this exact signature, so the compiler cannot catch a call to the
        /// wrong one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddByItemID([System.Runtime.InteropServices.In()] int lItemID);
        
        /// <summary>
        /// Remove and Destroy have identical signatures and differ only in which COM method they
        /// reach, so the member name alone decides the effect, and swapping the two compiles
        /// without complaint.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.In()] int lItemID);
        
        /// <summary>
        /// The wrapper has no body, so any check on lItemID, such as an unknown ID, happens inside
        /// the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Destroy([System.Runtime.InteropServices.In()] int lItemID);
        
        /// <summary>
        /// Sends pConnection as a raw IUnknown, the album ID as an int, and two objects as
        /// IDispatch pointers. All three object parameters are typed object, so the compiler
        /// accepts any value, and whether it can be marshaled as the required interface only shows
        /// at the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Connect([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pConnection, [System.Runtime.InteropServices.In()] int lAlbumID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pItemCollection, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pLibUserFields);
        
        /// <summary>
        /// Takes no arguments and the class holds no fields, so whatever this undoes lives inside
        /// the COM object; the wrapper has nothing of its own to reset.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();
        
        /// <summary>
        /// The result is a raw 32-bit int, not converted to bool, so what each value means is set
        /// by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int CanRename();
        
        /// <summary>
        /// Passes nothing in and gets nothing back, so any data this call uses comes from state
        /// held by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743825)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PopulateFromSearchResults();
        
        /// <summary>
        /// The moniker goes across as a BSTR and the found item comes back as a plain int. The
        /// wrapper adds no not-found check, so any sentinel value is defined by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FindItemByMoniker([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMoniker);
        
        /// <summary>
        /// The returned IUnknown is wrapped in a runtime-callable wrapper typed only as object. The
        /// caller must cast it to the interface it expects; that cast runs QueryInterface and
        /// throws InvalidCastException if the object does not support the interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object StartEnumerateParentAlbums();
        
        /// <summary>
        /// Returns the same shape as StartEnumerateParentAlbums. The returned wrapper keeps its COM
        /// reference until it is collected or released with Marshal.ReleaseComObject, which matters
        /// when many enumerations are started in a loop.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743830)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object StartEnumerateChildAlbums();
        
        /// <summary>
        /// The third enumerator-start call, with the same return marshaling. None of the three
        /// takes a filter or sort argument, unlike GetAlbumItems.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743831)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object StartEnumerateChildItems();
        
        /// <summary>
        /// Produces two separate values: the int return, and plType, which the callee writes
        /// through the out parameter. Because of C#'s out rule, the caller's variable counts as
        /// assigned after a normal return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743834)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int IsSpecialAlbum(out int plType);
        
        /// <summary>
        /// Takes a type value as a raw int and returns a raw int, with no enum or bool conversion
        /// in the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743835)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int CanAddItem([System.Runtime.InteropServices.In()] int lType);
        
        /// <summary>
        /// Takes an album ID, not an item ID, even though it is called on an album instance, and
        /// passes it through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743836)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetAlbumItemType([System.Runtime.InteropServices.In()] int lAlbumID);
        
        /// <summary>
        /// With a void return, nothing from the callee reaches managed code except the call
        /// completing or throwing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743837)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsEligibleToAddItemToAlbum([System.Runtime.InteropServices.In()] int lItemID);
        
        /// <summary>
        /// Has the same empty, void signature as PopulateFromSearchResults, so the two are easy to
        /// swap by mistake at a call site.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743838)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsEligibleToPopulateFromSearchResults();
        
        /// <summary>
        /// bDestroyItems is a 32-bit int, not a managed bool, so the caller picks the exact number
        /// sent; the wrapper does no mapping.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743839)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EmptyAlbumRecursively([System.Runtime.InteropServices.In()] int bDestroyItems);
        
        /// <summary>
        /// There is no In attribute here, but an int passed by value is already in-only, so the
        /// marshaling matches the neighbouring methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743840)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsInAlbum(int lItemID);
        
        /// <summary>
        /// pbstrName is in-out: the caller's string is marshaled to a BSTR on the way in, and the
        /// string the COM object leaves there replaces the variable on return, so its value before
        /// the call is sent and its value afterwards is the callee's. bAcceptAsIs is an int, not a
        /// bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743841)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GenerateUniqueAlbumName([System.Runtime.InteropServices.In()] int bAcceptAsIs, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbstrName);
        
        /// <summary>
        /// bstrFilter and two unsigned sort values go in, and five VARIANTs come back through out
        /// parameters, each turned into a managed object; a VARIANT holding a SAFEARRAY would
        /// arrive as a System.Array and an empty one as null. Cast each value to whatever the COM
        /// object actually stored.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743842)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetAlbumItems([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilter, [System.Runtime.InteropServices.In()] uint dwSortField, [System.Runtime.InteropServices.In()] uint dwSortOrder, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarDateCreated, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarDateModified);
        
        /// <summary>
        /// Has the same shape as IsInAlbum, a by-value item ID and no result; the two differ only
        /// in which COM method runs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743843)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsInAlbumTree(int lItemID);
        
        /// <summary>
        /// Takes no arguments and returns nothing; whatever it resets is inside the COM object,
        /// since this class declares no fields.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743844)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClearRecordset();
        
        /// <summary>
        /// Like FindItemByMoniker but keyed by name. The parameter lacks In, yet a string passed by
        /// value is marshaled one way only, to a BSTR, so changes the callee makes never reach the
        /// caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743845)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FindItemByName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Has the same signature as AddByItemID, and the wrapper treats both calls alike, so any
        /// difference in speed or checking lies entirely in the COM method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743846)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddByItemIDFast([System.Runtime.InteropServices.In()] int lItemID);
        
        /// <summary>
        /// The shortest add form, taking only ItemType and the moniker as a BSTR. The thumbnail
        /// moniker, dates, name, sizes and sound moniker that Add takes are not passed, so any
        /// values the item gets for them come from the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743847)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Add2([System.Runtime.InteropServices.In()] int ItemType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMoniker);
        
        /// <summary>
        /// Takes GetAlbumItems' three inputs but returns fourteen out VARIANTs. ID, name and type
        /// keep their slots, but the two dates move from the fourth and fifth slots to the fifth
        /// and sixth because pvarMoniker is inserted before them. pvarSize comes before
        /// pvarBigSize, the reverse of Add's bigSize, size order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743848)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetAlbumItems2([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilter, [System.Runtime.InteropServices.In()] uint dwSortField, [System.Runtime.InteropServices.In()] uint dwSortOrder, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarMoniker, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarDateCreated, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarDateModified, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarBigSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarThumbMoniker, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarRotation, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarSoundMoniker, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarNotes, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarRating, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarReadOnly);
    }
    
    /// <summary>
    ///   <para>The MIDERIXAllFilesClass class</para>
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("315F07F0-5F4D-4D93-A186-50D8E7FBD8E9")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("SynoZo.ICPSAlbumCoreEvents\0\0")]
    public partial class MIDERIXAllFilesClass : ICPSAlbum, MIDERIXAllFiles, ICPSAlbumCoreEvents_Event {
        
        /// <summary>
        /// Matches MIDERIXAllAlbumsAlbumClass.Add in dispatch ID, parameters and marshaling. A call
        /// through ICPSAlbum reaches whichever of the two COM objects the instance wraps.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Add([System.Runtime.InteropServices.In()] int ItemType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMoniker, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrThumbMoniker, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varDateCreated, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varDateModified, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, [System.Runtime.InteropServices.In()] int bigSize, [System.Runtime.InteropServices.In()] int size, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSoundMoniker);
        
        /// <summary>
        /// pUnk is the only argument beyond Add's nine. bigSize and size are 32-bit signed, so no
        /// value above int.MaxValue, 2,147,483,647, can be sent through this signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int AddEx([System.Runtime.InteropServices.In()] int ItemType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMoniker, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrThumbMoniker, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varDateCreated, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varDateModified, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, [System.Runtime.InteropServices.In()] int bigSize, [System.Runtime.InteropServices.In()] int size, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSoundMoniker, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);
        
        /// <summary>
        /// Identical in signature to AddByItemIDFast further down, so each call site must name the
        /// one it means.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddByItemID([System.Runtime.InteropServices.In()] int lItemID);
        
        /// <summary>
        /// Takes the same by-value item ID as Destroy; only the member name picks which COM method
        /// runs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.In()] int lItemID);
        
        /// <summary>
        /// Has no managed body, so there is no argument checking on this side of the boundary.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Destroy([System.Runtime.InteropServices.In()] int lItemID);
        
        /// <summary>
        /// The object parameters accept any value at compile time; a value that cannot be marshaled
        /// as IUnknown or IDispatch fails only when the call is made.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Connect([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pConnection, [System.Runtime.InteropServices.In()] int lAlbumID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pItemCollection, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pLibUserFields);
        
        /// <summary>
        /// Acts only on the COM object held by this instance; an instance of the album class is
        /// unaffected.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();
        
        /// <summary>
        /// Returns a raw int, as in the album class, and the same ICPSAlbum call answers for either
        /// class depending on the object wrapped.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int CanRename();
        
        /// <summary>
        /// Since nothing is passed in, any input comes from the COM object's own state.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743825)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PopulateFromSearchResults();
        
        /// <summary>
        /// A null bstrMoniker is sent as a null BSTR, not an empty one, and the COM method decides
        /// how to treat it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FindItemByMoniker([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMoniker);
        
        /// <summary>
        /// Cast the returned object to an interface before use; casting to one the COM object lacks
        /// throws InvalidCastException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object StartEnumerateParentAlbums();
        
        /// <summary>
        /// The returned reference stays alive until its wrapper is collected or released with
        /// Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743830)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object StartEnumerateChildAlbums();
        
        /// <summary>
        /// The return is typed object, like the other two enumerator calls, so nothing at compile
        /// time ties it to a specific enumerator interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743831)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object StartEnumerateChildItems();
        
        /// <summary>
        /// The callee writes plType; the int return and plType are separate values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743834)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int IsSpecialAlbum(out int plType);
        
        /// <summary>
        /// lType is a raw int, and no enum limits which values a caller may pass.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743835)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int CanAddItem([System.Runtime.InteropServices.In()] int lType);
        
        /// <summary>
        /// An album ID goes in and an int comes out, with no translation to an enum on the managed
        /// side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743836)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetAlbumItemType([System.Runtime.InteropServices.In()] int lAlbumID);
        
        /// <summary>
        /// Returns void, so the only outcome is the call returning normally or throwing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743837)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsEligibleToAddItemToAlbum([System.Runtime.InteropServices.In()] int lItemID);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743838)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsEligibleToPopulateFromSearchResults();
        
        /// <summary>
        /// The int is sent as given; passing 1 sends exactly 1, since there is no bool-to-int
        /// mapping.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743839)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EmptyAlbumRecursively([System.Runtime.InteropServices.In()] int bDestroyItems);
        
        /// <summary>
        /// The int goes by value with default in-only marshaling, and there is no result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743840)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsInAlbum(int lItemID);
        
        /// <summary>
        /// A null input goes over as a null BSTR, and after return the variable holds whatever BSTR
        /// the callee left, converted to a string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743841)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GenerateUniqueAlbumName([System.Runtime.InteropServices.In()] int bAcceptAsIs, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbstrName);
        
        /// <summary>
        /// The two uint sort values take 0 to 4,294,967,295; a negative int constant needs an
        /// explicit cast to fit, which keeps sign mistakes visible at the call site.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743842)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetAlbumItems([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilter, [System.Runtime.InteropServices.In()] uint dwSortField, [System.Runtime.InteropServices.In()] uint dwSortOrder, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarDateCreated, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarDateModified);
        
        /// <summary>
        /// Same form as IsInAlbum; only the COM method reached differs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743843)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsInAlbumTree(int lItemID);
        
        /// <summary>
        /// Takes no arguments; whatever it resets is inside the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743844)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClearRecordset();
        
        /// <summary>
        /// The name is marshaled one way only, to a BSTR, and the int result comes back unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743845)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FindItemByName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// The wrapper adds no speed-up of its own; any difference from AddByItemID lives in the
        /// COM method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743846)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddByItemIDFast([System.Runtime.InteropServices.In()] int lItemID);
        
        /// <summary>
        /// A two-argument add whose int result is the COM method's value, passed through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743847)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Add2([System.Runtime.InteropServices.In()] int ItemType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMoniker);
        
        /// <summary>
        /// The results arrive in this order: ID, name, type, moniker, the two dates, size, big
        /// size, thumbnail moniker, rotation, sound moniker, notes, rating and read-only. Each is
        /// typed object, so each needs its own cast after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743848)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetAlbumItems2([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilter, [System.Runtime.InteropServices.In()] uint dwSortField, [System.Runtime.InteropServices.In()] uint dwSortOrder, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarMoniker, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarDateCreated, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarDateModified, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarBigSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarThumbMoniker, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarRotation, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarSoundMoniker, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarNotes, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarRating, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarReadOnly);
    }
}
