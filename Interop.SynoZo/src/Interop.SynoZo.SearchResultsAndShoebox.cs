/*
 * Declares two COM-imported coclasses, one for search results and one for the shoebox, whose
 * methods have no managed bodies; the runtime forwards each call to the underlying COM object.
 * Both implement the shared ICPSAlbum interface, their own class interface and
 * ICPSAlbumCoreEvents_Event, and each member carries the same DispId in both classes. Because of
 * ComImport, GuidAttribute and FCanCreate, constructing either class with new asks COM to create
 * the object registered under that class GUID. ComSourceInterfacesAttribute takes a list of names
 * separated by nulls and ended by a double null, here naming one event interface, so managed
 * handlers attached through ICPSAlbumCoreEvents_Event receive the object's COM events.
 */
namespace SynoZo {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("2CA1172E-DB4C-4D71-8626-A5EE6E1F8191")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("SynoZo.ICPSAlbumCoreEvents\0\0")]
    [ComImportAttribute()]
    public partial class MIDERIXSearchResultsClass : ICPSAlbum, MIDERIXSearchResults, ICPSAlbumCoreEvents_Event {
        
        /// <summary>
        /// Sends nine values in this fixed order and returns an int from the COM side. Strings go
        /// as BSTRs, and a null string as a null BSTR. The two date parameters go as VARIANTs, so a
        /// DateTime arrives as a date VARIANT and null as an empty one.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        public virtual extern int Add(
                        [InAttribute()] int ItemType, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrMoniker, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrThumbMoniker, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object varDateCreated, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object varDateModified, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrName, 
                        [InAttribute()] int bigSize, 
                        [InAttribute()] int size, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrSoundMoniker);
        
        /// <summary>
        /// Takes the same nine values as Add, in the same order, plus pUnk, which is marshaled as a
        /// raw IUnknown pointer. A managed object passed here is exposed to COM through a
        /// COM-callable wrapper.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        public virtual extern int AddEx(
                        [InAttribute()] int ItemType, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrMoniker, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrThumbMoniker, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object varDateCreated, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object varDateModified, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrName, 
                        [InAttribute()] int bigSize, 
                        [InAttribute()] int size, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrSoundMoniker, 
                        [InAttribute()] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        
        /// <summary>
        /// Works from an existing item id alone, so no moniker, name or dates are sent, unlike Add.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        public virtual extern void AddByItemID([InAttribute()] int lItemID);
        
        /// <summary>
        /// Remove and Destroy take the same single int, so swapping them compiles without
        /// complaint. Their DispIds, 1610743813 and 1610743814, are the only difference in the
        /// declaration.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        public virtual extern void Remove([InAttribute()] int lItemID);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        public virtual extern void Destroy([InAttribute()] int lItemID);
        
        /// <summary>
        /// The connection is marshaled as IUnknown and both collection arguments as IDispatch. The
        /// marshaler must obtain an IDispatch pointer from each of those two objects, and the call
        /// throws if it cannot.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        public virtual extern void Connect(
                        [InAttribute()] [MarshalAs(UnmanagedType.IUnknown)] object pConnection, 
                        [InAttribute()] int lAlbumID, 
                        [InAttribute()] [MarshalAs(UnmanagedType.IDispatch)] object pItemCollection, 
                        [InAttribute()] [MarshalAs(UnmanagedType.IDispatch)] object pLibUserFields);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        public virtual extern void Disconnect();
        
        /// <summary>
        /// Returns a plain int rather than bool, so callers compare against the integer value the
        /// COM side uses instead of relying on a bool conversion.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743824)]
        public virtual extern int CanRename();
        
        /// <summary>
        /// Takes no arguments, so whatever it populates from must already be reachable from the
        /// object's own state.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743825)]
        public virtual extern void PopulateFromSearchResults();
        
        /// <summary>
        /// Sends the moniker as a BSTR and has no separate out value. A caller can therefore learn
        /// the outcome only from the returned int or from an exception.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743826)]
        public virtual extern int FindItemByMoniker([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrMoniker);
        
        /// <summary>
        /// Returns the result as a bare IUnknown object, so the caller casts it to the interface it
        /// needs. Casting a COM object to an interface it does not support throws
        /// InvalidCastException.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object StartEnumerateParentAlbums();
        
        /// <summary>
        /// Like the other two enumeration starters, takes no filter or sort input.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743830)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object StartEnumerateChildAlbums();
        
        /// <summary>
        /// The returned reference is a runtime-callable wrapper. Marshal.ReleaseComObject can
        /// release it early; otherwise it is released when the wrapper is collected.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743831)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object StartEnumerateChildItems();
        
        /// <summary>
        /// Returns an int and also writes plType through an out parameter, so the caller supplies
        /// an int variable that need not be initialized before the call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743834)]
        public virtual extern int IsSpecialAlbum(out int plType);
        
        /// <summary>
        /// The type travels as a plain 32-bit int, the same form as Add's ItemType, and the answer
        /// comes back as an int.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743835)]
        public virtual extern int CanAddItem([InAttribute()] int lType);
        
        /// <summary>
        /// Takes an album id, not an item id, and returns an int.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743836)]
        public virtual extern int GetAlbumItemType([InAttribute()] int lAlbumID);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743837)]
        public virtual extern void IsEligibleToAddItemToAlbum([InAttribute()] int lItemID);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743838)]
        public virtual extern void IsEligibleToPopulateFromSearchResults();
        
        /// <summary>
        /// The flag travels as a 32-bit int. C# has no implicit bool-to-int conversion, so callers
        /// pass the integer value explicitly.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743839)]
        public virtual extern void EmptyAlbumRecursively([InAttribute()] int bDestroyItems);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743840)]
        public virtual extern void IsInAlbum(int lItemID);
        
        /// <summary>
        /// pbstrName is marshaled in and out as a BSTR. The current string is sent, the COM side
        /// may replace it, and the new value is copied back into the caller's variable when the
        /// call returns. bAcceptAsIs is a plain int flag.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743841)]
        public virtual extern void GenerateUniqueAlbumName([InAttribute()] int bAcceptAsIs, [InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.BStr)] ref string pbstrName);
        
        /// <summary>
        /// Filter and sort inputs go in, and five results come back as separate VARIANT out
        /// parameters. Each arrives as a managed object, with an empty VARIANT becoming null, and
        /// the caller must cast it to whatever type the COM side stored.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743842)]
        public virtual extern void GetAlbumItems(
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrFilter, 
                        [InAttribute()] uint dwSortField, 
                        [InAttribute()] uint dwSortOrder, 
                        [MarshalAs(UnmanagedType.Struct)] out object pvarID, 
                        [MarshalAs(UnmanagedType.Struct)] out object pvarName, 
                        [MarshalAs(UnmanagedType.Struct)] out object pvarType, 
                        [MarshalAs(UnmanagedType.Struct)] out object pvarDateCreated, 
                        [MarshalAs(UnmanagedType.Struct)] out object pvarDateModified);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743843)]
        public virtual extern void IsInAlbumTree(int lItemID);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743844)]
        public virtual extern void ClearRecordset();
        
        /// <summary>
        /// Name lacks InAttribute, but as a by-value string it is still marshaled in one direction
        /// only, as a BSTR like the other string inputs.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743845)]
        public virtual extern int FindItemByName([MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Same signature as AddByItemID, told apart only by its DispId, so late-bound callers must
        /// use the right id to reach it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743846)]
        public virtual extern void AddByItemIDFast([InAttribute()] int lItemID);
        
        /// <summary>
        /// Sends only ItemType and the moniker, the first two of Add's parameters, and returns an
        /// int. The remaining Add fields are not supplied by this call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743847)]
        public virtual extern int Add2([InAttribute()] int ItemType, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrMoniker);
        
        /// <summary>
        /// Takes the same three inputs as GetAlbumItems but returns fourteen VARIANT out parameters
        /// instead of five. The extra outputs are moniker, size, big size, thumbnail moniker,
        /// rotation, sound moniker, notes, rating and read-only, in the order shown.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743848)]
        public virtual extern void GetAlbumItems2(
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrFilter, 
                        [InAttribute()] uint dwSortField, 
                        [InAttribute()] uint dwSortOrder, 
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
    
    /// <summary>
    /// COM coclass for the shoebox album. Its members and DispIds mirror MIDERIXSearchResultsClass one
    /// for one, so a change to one shared ICPSAlbum member must be made in both classes.
    /// </summary>
    [GuidAttribute("8A0D977C-972B-4FF7-B242-664B16C41116")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("SynoZo.ICPSAlbumCoreEvents\0\0")]
    [ComImportAttribute()]
    public partial class MIDERIXShoeboxClass : ICPSAlbum, MIDERIXShoebox, ICPSAlbumCoreEvents_Event {
        
        /// <summary>
        /// bigSize and size are each 32-bit signed ints. A larger long must be cast explicitly, and
        /// an unchecked cast wraps it to a different, possibly negative, value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        public virtual extern int Add(
                        [InAttribute()] int ItemType, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrMoniker, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrThumbMoniker, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object varDateCreated, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object varDateModified, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrName, 
                        [InAttribute()] int bigSize, 
                        [InAttribute()] int size, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrSoundMoniker);
        
        /// <summary>
        /// pUnk may be null, which is sent as a null IUnknown pointer; whether the COM side accepts
        /// that is decided there.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        public virtual extern int AddEx(
                        [InAttribute()] int ItemType, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrMoniker, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrThumbMoniker, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object varDateCreated, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object varDateModified, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrName, 
                        [InAttribute()] int bigSize, 
                        [InAttribute()] int size, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrSoundMoniker, 
                        [InAttribute()] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        
        /// <summary>
        /// InAttribute adds nothing for a by-value int, since such parameters are never copied back
        /// to the caller.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        public virtual extern void AddByItemID([InAttribute()] int lItemID);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        public virtual extern void Remove([InAttribute()] int lItemID);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        public virtual extern void Destroy([InAttribute()] int lItemID);
        
        /// <summary>
        /// Arguments that are already runtime-callable wrappers hand COM their existing interface
        /// pointers. Plain managed objects are first wrapped in COM-callable wrappers.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        public virtual extern void Connect(
                        [InAttribute()] [MarshalAs(UnmanagedType.IUnknown)] object pConnection, 
                        [InAttribute()] int lAlbumID, 
                        [InAttribute()] [MarshalAs(UnmanagedType.IDispatch)] object pItemCollection, 
                        [InAttribute()] [MarshalAs(UnmanagedType.IDispatch)] object pLibUserFields);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        public virtual extern void Disconnect();
        
        /// <summary>
        /// DispIds 1610743817 through 1610743823 belong to no member of this class, so ids cannot
        /// be recomputed by counting members in order.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743824)]
        public virtual extern int CanRename();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743825)]
        public virtual extern void PopulateFromSearchResults();
        
        /// <summary>
        /// An empty string is sent as a zero-length BSTR, which is distinct from the null BSTR sent
        /// for a null string.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743826)]
        public virtual extern int FindItemByMoniker([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrMoniker);
        
        /// <summary>
        /// The DispIds jump again here, from 1610743826 to 1610743829, and later from 1610743831 to
        /// 1610743834 before IsSpecialAlbum.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object StartEnumerateParentAlbums();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743830)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object StartEnumerateChildAlbums();
        
        /// <summary>
        /// All three enumeration starters take no arguments, so what they enumerate is fixed by the
        /// album object itself.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743831)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object StartEnumerateChildItems();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743834)]
        public virtual extern int IsSpecialAlbum(out int plType);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743835)]
        public virtual extern int CanAddItem([InAttribute()] int lType);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743836)]
        public virtual extern int GetAlbumItemType([InAttribute()] int lAlbumID);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743837)]
        public virtual extern void IsEligibleToAddItemToAlbum([InAttribute()] int lItemID);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743838)]
        public virtual extern void IsEligibleToPopulateFromSearchResults();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743839)]
        public virtual extern void EmptyAlbumRecursively([InAttribute()] int bDestroyItems);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743840)]
        public virtual extern void IsInAlbum(int lItemID);
        
        /// <summary>
        /// A null string passed by ref is sent as a null BSTR. If the callee hands back a null
        /// BSTR, the caller's variable becomes null.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743841)]
        public virtual extern void GenerateUniqueAlbumName([InAttribute()] int bAcceptAsIs, [InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.BStr)] ref string pbstrName);
        
        /// <summary>
        /// dwSortField and dwSortOrder are uint. Non-negative int constants convert implicitly, but
        /// int variables need an explicit cast, and a negative value wraps to a large unsigned one.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743842)]
        public virtual extern void GetAlbumItems(
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrFilter, 
                        [InAttribute()] uint dwSortField, 
                        [InAttribute()] uint dwSortOrder, 
                        [MarshalAs(UnmanagedType.Struct)] out object pvarID, 
                        [MarshalAs(UnmanagedType.Struct)] out object pvarName, 
                        [MarshalAs(UnmanagedType.Struct)] out object pvarType, 
                        [MarshalAs(UnmanagedType.Struct)] out object pvarDateCreated, 
                        [MarshalAs(UnmanagedType.Struct)] out object pvarDateModified);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743843)]
        public virtual extern void IsInAlbumTree(int lItemID);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743844)]
        public virtual extern void ClearRecordset();
        
        /// <summary>
        /// Looks an item up by a name sent as a BSTR, where FindItemByMoniker takes a moniker. Both
        /// return their result as an int.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743845)]
        public virtual extern int FindItemByName([MarshalAs(UnmanagedType.BStr)] string Name);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743846)]
        public virtual extern void AddByItemIDFast([InAttribute()] int lItemID);
        
        /// <summary>
        /// Add2 has its own DispId, 1610743847, so late-bound callers cannot reach it through Add's
        /// id even though it takes Add's first two parameters.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743847)]
        public virtual extern int Add2([InAttribute()] int ItemType, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrMoniker);
        
        /// <summary>
        /// Each out VARIANT is converted to a managed object on return, and a value returned as a
        /// SAFEARRAY becomes a managed array. Every output must still be named in the call, though
        /// unused ones can be discarded with out _.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743848)]
        public virtual extern void GetAlbumItems2(
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrFilter, 
                        [InAttribute()] uint dwSortField, 
                        [InAttribute()] uint dwSortOrder, 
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
