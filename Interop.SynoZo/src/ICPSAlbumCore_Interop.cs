/*
 * Two COM-imported classes, RCMMRUClass and RCMMRUSectionClass, have no managed method bodies:
 * every member is extern with MethodImplOptions.InternalCall, so the runtime forwards each call
 * through the class's COM interfaces to the object created from that class's GUID. ComImport
 * together with the FCanCreate flag lets `new` on either class activate its COM object, and
 * ComSourceInterfaces names SynoZo.ICPSAlbumCoreEvents as the source whose callbacks reach managed
 * handlers through ICPSAlbumCoreEvents_Event. Arguments cross as BSTR strings, VARIANTs for object
 * parameters marked UnmanagedType.Struct, and IUnknown or IDispatch pointers, while the two
 * item-listing calls return their data through out VARIANTs. Both classes declare the same
 * twenty-eight members with the same DispIds and differ only in GUID and in their second
 * interface, RCMMRU or RCMMRUSection. Connect is the only member with IDispatch parameters; the
 * rest take item ids, type codes, monikers, names or sort settings.
 */
namespace SynoZo {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.GuidAttribute("A18DDD1F-9EE5-467A-90F1-E58ABAFBEA75")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("SynoZo.ICPSAlbumCoreEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public partial class RCMMRUClass : ICPSAlbum, RCMMRU, ICPSAlbumCoreEvents_Event {
        
        /// <summary>
        /// All nine parameters are input-only and positional, so argument order must match the COM
        /// method exactly. The dates travel as VARIANTs: a boxed DateTime arrives as a date
        /// variant, and null arrives as an empty one. A null string becomes a null BSTR. Note that
        /// bigSize comes before size.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        public virtual extern int Add([System.Runtime.InteropServices.InAttribute()] int ItemType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMoniker, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrThumbMoniker, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object varDateCreated, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object varDateModified, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, [System.Runtime.InteropServices.InAttribute()] int bigSize, [System.Runtime.InteropServices.InAttribute()] int size, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSoundMoniker);
        
        /// <summary>
        /// Takes Add's nine inputs in the same order, plus a trailing pUnk marshaled as IUnknown. A
        /// managed object passed there reaches COM through its COM-callable wrapper, while a COM
        /// object passes its own pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        public virtual extern int AddEx([System.Runtime.InteropServices.InAttribute()] int ItemType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMoniker, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrThumbMoniker, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object varDateCreated, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object varDateModified, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, [System.Runtime.InteropServices.InAttribute()] int bigSize, [System.Runtime.InteropServices.InAttribute()] int size, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSoundMoniker, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);
        
        /// <summary>
        /// Adds by a plain 32-bit item id instead of monikers and metadata. It returns no value, so
        /// there is no result to check here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        public virtual extern void AddByItemID([System.Runtime.InteropServices.InAttribute()] int lItemID);
        
        /// <summary>
        /// Remove and Destroy have the same signature, one int in and void out, and differ only in
        /// DispId (1610743813 versus 1610743814). Because of that, the compiler cannot catch a call
        /// to the wrong one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] int lItemID);
        
        /// <summary>
        /// Takes the same item id as Remove but is a separate COM entry point. The only other
        /// member whose parameter names destroying items is EmptyAlbumRecursively, through its
        /// bDestroyItems flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        public virtual extern void Destroy([System.Runtime.InteropServices.InAttribute()] int lItemID);
        
        /// <summary>
        /// The inputs use three marshaling kinds: pConnection as IUnknown, lAlbumID as int, and
        /// pItemCollection and pLibUserFields as IDispatch. Each of the last two must therefore be
        /// an object the runtime can expose through IDispatch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        public virtual extern void Connect([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pConnection, [System.Runtime.InteropServices.InAttribute()] int lAlbumID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pItemCollection, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pLibUserFields);

        /// <summary>
        /// Takes no arguments, so any effect falls on state inside the COM object. It does not drop
        /// the runtime wrapper's own reference; Marshal.ReleaseComObject does that.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        public virtual extern void Disconnect();

        /// <summary>
        /// DispIds jump from 1610743816 to 1610743824 here. Keep every id as declared, because
        /// late-bound callers dispatch by these exact numbers. The result is a plain int rather
        /// than bool, so test it against zero instead of comparing it with 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        public virtual extern int CanRename();

        /// <summary>
        /// With no parameters and no return value, anything it reads or fills is state held by the
        /// COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743825)]
        public virtual extern void PopulateFromSearchResults();

        /// <summary>
        /// Looks up an item by a BSTR moniker and returns an int. This declaration does not fix
        /// what value an unmatched moniker yields, so check existing callers before relying on a
        /// sentinel.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        public virtual extern int FindItemByMoniker([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMoniker);

        /// <summary>
        /// The interface pointer comes back marshaled as IUnknown, typed as plain object. Casting
        /// it to an expected interface performs QueryInterface, which throws InvalidCastException
        /// when the object lacks that interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object StartEnumerateParentAlbums();

        /// <summary>
        /// Has the same return shape as the parent-album call. The returned object keeps its COM
        /// reference until its wrapper is collected or Marshal.ReleaseComObject is called on it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743830)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object StartEnumerateChildAlbums();

        /// <summary>
        /// This is the third enumeration starter, and DispIds 1610743829 to 1610743831 run in
        /// order. It takes no inputs, unlike GetAlbumItems, which takes a filter and two sort
        /// selectors.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743831)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object StartEnumerateChildItems();

        /// <summary>
        /// Yields two results: the int return and plType through out, which C# treats as assigned
        /// once the call returns. DispIds skip from 1610743831 to 1610743834 before it. The
        /// declaration alone does not say whether plType is meaningful when the return is zero.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743834)]
        public virtual extern int IsSpecialAlbum(out int plType);

        /// <summary>
        /// The int type code gets no check on the managed side, so any value, negative ones
        /// included, goes straight to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743835)]
        public virtual extern int CanAddItem([System.Runtime.InteropServices.InAttribute()] int lType);

        /// <summary>
        /// Takes an album id explicitly and returns an int. Nothing in the managed declaration ties
        /// lAlbumID to the id passed to Connect; any int is forwarded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743836)]
        public virtual extern int GetAlbumItemType([System.Runtime.InteropServices.InAttribute()] int lAlbumID);

        /// <summary>
        /// Despite the Is prefix it returns void, so no yes-or-no value comes back from this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743837)]
        public virtual extern void IsEligibleToAddItemToAlbum([System.Runtime.InteropServices.InAttribute()] int lItemID);

        /// <summary>
        /// Takes and returns nothing, so the call carries no data beyond its DispId, 1610743838.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743838)]
        public virtual extern void IsEligibleToPopulateFromSearchResults();

        /// <summary>
        /// The flag is a 4-byte int, not bool, so a C# bool needs an explicit conversion such as
        /// flag ? 1 : 0. The COM side receives exactly the int passed, so -1 and 1 arrive as
        /// different values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743839)]
        public virtual extern void EmptyAlbumRecursively([System.Runtime.InteropServices.InAttribute()] int bDestroyItems);

        /// <summary>
        /// Returns void despite its name. lItemID lacks InAttribute, which changes nothing, because
        /// a by-value int is marshaled in one direction only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743840)]
        public virtual extern void IsInAlbum(int lItemID);

        /// <summary>
        /// pbstrName is ref and marked In and Out: the current string goes in as a BSTR, and the
        /// variable is then reassigned to the BSTR that comes back. For example, with name =
        /// "Trip", after the call name holds whatever text the COM side returned; the old string
        /// object itself is unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743841)]
        public virtual extern void GenerateUniqueAlbumName([System.Runtime.InteropServices.InAttribute()] int bAcceptAsIs, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbstrName);

        /// <summary>
        /// Takes three inputs (a BSTR filter and two uint sort selectors) and returns five out
        /// VARIANTs: ID, Name, Type, DateCreated and DateModified. Each out becomes the managed
        /// type its variant maps to: an array variant becomes a managed array and an empty one
        /// becomes null, so check the type before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743842)]
        public virtual extern void GetAlbumItems([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilter, [System.Runtime.InteropServices.InAttribute()] uint dwSortField, [System.Runtime.InteropServices.InAttribute()] uint dwSortOrder, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarDateCreated, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarDateModified);

        /// <summary>
        /// Returns void like IsInAlbum and takes the same single by-value int. The two differ only
        /// in DispId, 1610743840 versus 1610743843, so the compiler cannot flag one being used for
        /// the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743843)]
        public virtual extern void IsInAlbumTree(int lItemID);

        /// <summary>
        /// Parameterless and void, so any effect falls on state within the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743844)]
        public virtual extern void ClearRecordset();

        /// <summary>
        /// Has the same int-returning lookup shape as FindItemByMoniker but is keyed by a BSTR
        /// name. The missing InAttribute changes nothing, since a by-value string is marshaled in
        /// only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743845)]
        public virtual extern int FindItemByName([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Has the same signature as AddByItemID but DispId 1610743846 instead of 1610743812.
        /// Switching between the two compiles either way, and only the DispId decides which COM
        /// entry runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743846)]
        public virtual extern void AddByItemIDFast([System.Runtime.InteropServices.InAttribute()] int lItemID);

        /// <summary>
        /// Takes only Add's first two inputs, ItemType then bstrMoniker, in the same order, and
        /// returns an int. The thumb moniker, dates, name, sizes and sound moniker are not passed
        /// at all.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743847)]
        public virtual extern int Add2([System.Runtime.InteropServices.InAttribute()] int ItemType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMoniker);

        /// <summary>
        /// Takes the same three inputs as GetAlbumItems, then fourteen out VARIANTs. The first
        /// three outs match GetAlbumItems, but pvarMoniker is inserted fourth, so DateCreated is
        /// the fifth out here and the fourth there. Code moved between the two calls must shift
        /// every out after Type. Here pvarSize precedes pvarBigSize, whereas Add takes bigSize
        /// before size.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743848)]
        public virtual extern void GetAlbumItems2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilter, [System.Runtime.InteropServices.InAttribute()] uint dwSortField, [System.Runtime.InteropServices.InAttribute()] uint dwSortOrder, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarMoniker, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarDateCreated, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarDateModified, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarSize, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarBigSize, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarThumbMoniker, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarRotation, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarSoundMoniker, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarNotes, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarRating, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarReadOnly);
    }

    [System.Runtime.InteropServices.GuidAttribute("0EDE9513-A80E-44B9-9EFE-8974B834BC4E")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("SynoZo.ICPSAlbumCoreEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public partial class RCMMRUSectionClass : ICPSAlbum, RCMMRUSection, ICPSAlbumCoreEvents_Event {
        
        /// <summary>
        /// Declared exactly as RCMMRUClass.Add with DispId 1610743810. The two declarations are
        /// independent, so editing one leaves the other unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        public virtual extern int Add([System.Runtime.InteropServices.InAttribute()] int ItemType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMoniker, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrThumbMoniker, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object varDateCreated, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object varDateModified, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, [System.Runtime.InteropServices.InAttribute()] int bigSize, [System.Runtime.InteropServices.InAttribute()] int size, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSoundMoniker);

        /// <summary>
        /// Mirrors RCMMRUClass.AddEx. Passing null for pUnk sends a null IUnknown pointer, and the
        /// COM object decides how to handle it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        public virtual extern int AddEx([System.Runtime.InteropServices.InAttribute()] int ItemType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMoniker, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrThumbMoniker, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object varDateCreated, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object varDateModified, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, [System.Runtime.InteropServices.InAttribute()] int bigSize, [System.Runtime.InteropServices.InAttribute()] int size, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSoundMoniker, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);

        /// <summary>
        /// This id-only add reaches the COM object activated from this class's own GUID, not the
        /// RCMMRUClass one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        public virtual extern void AddByItemID([System.Runtime.InteropServices.InAttribute()] int lItemID);

        /// <summary>
        /// As in RCMMRUClass, it is the signature twin of Destroy, and only DispId 1610743813
        /// separates them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] int lItemID);

        /// <summary>
        /// Has DispId 1610743814, one past Remove. The int id is forwarded without a managed check,
        /// so zero or negative ids reach the COM object as given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        public virtual extern void Destroy([System.Runtime.InteropServices.InAttribute()] int lItemID);

        /// <summary>
        /// Mirrors RCMMRUClass.Connect. Null for either IDispatch parameter is passed as a null
        /// interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        public virtual extern void Connect([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pConnection, [System.Runtime.InteropServices.InAttribute()] int lAlbumID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pItemCollection, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pLibUserFields);
        
        /// <summary>
        /// An RCMMRUSectionClass instance and an RCMMRUClass instance are separate wrappers, so
        /// calling this on one does not call it on the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        public virtual extern void Disconnect();
        
        /// <summary>
        /// The same DispId gap before it, from 1610743816 to 1610743824, appears in both classes
        /// and keeps their ids aligned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        public virtual extern int CanRename();
        
        /// <summary>
        /// Has DispId 1610743825, matching RCMMRUClass, and takes no arguments and returns no
        /// result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743825)]
        public virtual extern void PopulateFromSearchResults();

        /// <summary>
        /// A null moniker goes over as a null BSTR. The int result is whatever the COM side
        /// returns, with no managed mapping applied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        public virtual extern int FindItemByMoniker([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMoniker);
        
        /// <summary>
        /// Casting the returned object with `as` yields null instead of throwing when
        /// QueryInterface for that interface fails.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object StartEnumerateParentAlbums();

        /// <summary>
        /// Has DispId 1610743830, as in RCMMRUClass. The returned object holds its COM reference
        /// until collected or released.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743830)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object StartEnumerateChildAlbums();

        /// <summary>
        /// DispId 1610743831 ends the run of three enumeration starters, none of which takes
        /// arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743831)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object StartEnumerateChildItems();

        /// <summary>
        /// plType is a pure out int, so whatever the caller's variable held beforehand is not sent;
        /// only the COM side's value is read back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743834)]
        public virtual extern int IsSpecialAlbum(out int plType);
        
        /// <summary>
        /// Takes an int and returns an int. Comparing the result with zero avoids depending on
        /// which nonzero value the COM side returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743835)]
        public virtual extern int CanAddItem([System.Runtime.InteropServices.InAttribute()] int lType);

        /// <summary>
        /// Returns an int type code for the given album id. DispId 1610743836 sits between
        /// CanAddItem and IsEligibleToAddItemToAlbum in both classes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743836)]
        public virtual extern int GetAlbumItemType([System.Runtime.InteropServices.InAttribute()] int lAlbumID);

        /// <summary>
        /// Takes one int and returns void, so it gives no value to branch on, unlike IsSpecialAlbum
        /// and CanAddItem, which return ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743837)]
        public virtual extern void IsEligibleToAddItemToAlbum([System.Runtime.InteropServices.InAttribute()] int lItemID);
        
        /// <summary>
        /// Takes no arguments and returns no result. Late-bound callers reach it only through
        /// DispId 1610743838.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743838)]
        public virtual extern void IsEligibleToPopulateFromSearchResults();
        
        /// <summary>
        /// bDestroyItems is an int, so a bool converted with flag ? 1 : 0 can send only 0 or 1,
        /// never any other value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743839)]
        public virtual extern void EmptyAlbumRecursively([System.Runtime.InteropServices.InAttribute()] int bDestroyItems);
        
        /// <summary>
        /// Takes a single by-value int and returns void. DispId 1610743840 must stay paired with
        /// this name for late-bound callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743840)]
        public virtual extern void IsInAlbum(int lItemID);

        /// <summary>
        /// Because pbstrName is ref, the caller must assign it before the call. Passing null sends
        /// a null BSTR, and afterwards the variable holds whatever string, or null, the COM side
        /// puts back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743841)]
        public virtual extern void GenerateUniqueAlbumName([System.Runtime.InteropServices.InAttribute()] int bAcceptAsIs, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbstrName);
        
        /// <summary>
        /// All five outs are pure outputs: the caller's variables need no prior value, and after
        /// the call each holds the returned object, or null for an empty variant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743842)]
        public virtual extern void GetAlbumItems([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilter, [System.Runtime.InteropServices.InAttribute()] uint dwSortField, [System.Runtime.InteropServices.InAttribute()] uint dwSortOrder, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarDateCreated, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarDateModified);
        
        /// <summary>
        /// Its signature matches IsInAlbum, so only the member name chosen at the call site selects
        /// between DispIds 1610743840 and 1610743843.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743843)]
        public virtual extern void IsInAlbumTree(int lItemID);
        
        /// <summary>
        /// Takes no parameters and returns void, with DispId 1610743844 in both classes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743844)]
        public virtual extern void ClearRecordset();

        /// <summary>
        /// Has the same BSTR-in, int-out shape as FindItemByMoniker at 1610743826, but this one is
        /// dispatched as 1610743845.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743845)]
        public virtual extern int FindItemByName([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Identical in signature to AddByItemID; DispId 1610743846 is what routes a late-bound
        /// call here instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743846)]
        public virtual extern void AddByItemIDFast([System.Runtime.InteropServices.InAttribute()] int lItemID);

        /// <summary>
        /// Takes two inputs and returns an int. Unlike Add, it has no date parameters, so none of
        /// its arguments needs VARIANT conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743847)]
        public virtual extern int Add2([System.Runtime.InteropServices.InAttribute()] int ItemType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMoniker);
        
        /// <summary>
        /// A caller must supply all fourteen outs, using discards such as out _ for values it
        /// ignores, because none of them is optional.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743848)]
        public virtual extern void GetAlbumItems2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilter, [System.Runtime.InteropServices.InAttribute()] uint dwSortField, [System.Runtime.InteropServices.InAttribute()] uint dwSortOrder, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarMoniker, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarDateCreated, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarDateModified, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarSize, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarBigSize, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarThumbMoniker, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarRotation, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarSoundMoniker, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarNotes, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarRating, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarReadOnly);
    }
}
