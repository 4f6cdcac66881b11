/*
 * Declares managed wrappers for four COM classes: a type descriptor, an item collection, an item
 * enumerator and a keywords object. None of them contains managed logic. Every method is an extern
 * InternalCall member on a ComImport class, so the runtime forwards each call to the native COM
 * object and marshals the arguments as the attributes specify. Callers pass plain int values and
 * BSTR strings. They pass dates, ID lists and results as object values marshaled as VARIANTs. The
 * two partial classes also implement event interfaces, whose sources are listed in
 * ComSourceInterfaces.
 */
namespace SynoZo
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface 0 means no class interface is generated, so members are reached through the
    /// implemented interfaces. TypeLibType 2 is the creatable flag, so constructing the class with
    /// new creates the COM object whose CLSID is the Guid.
    /// </summary>
    [ClassInterface((short) 0), ComImport, Guid("BD478EE8-6BAB-4013-85F4-16EB9EA3A44C"), TypeLibType((short) 2)]
    public class MIDERIXGenericTypeDescriptorClass : ICPGenericTypeDescriptor, MIDERIXGenericTypeDescriptor
    {
        /// <summary>
        /// This count goes with the index-taking methods GetMediaTypeName and GetMediaType. The COM
        /// object, not this wrapper, decides which index values it accepts.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetMediaTypesCount();
        /// <summary>
        /// The BSTR return is copied into a managed string, and the native string is released by
        /// the marshaler.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetMediaTypeName([In] int index);
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetCommonPropertiesCount();
        /// <summary>
        /// Results come back through out parameters rather than a return value. The field name
        /// arrives as a BSTR, and the type arrives as a raw int code.
        /// </summary>
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCommonPropertyInfo([In] int index, [MarshalAs(UnmanagedType.BStr)] out string pFieldName, out int pType);
        /// <summary>
        /// Takes the same kind of index as GetMediaTypeName and returns an int code instead of a
        /// name.
        /// </summary>
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetMediaType([In] int index);
    }

    [Guid("FA8ED638-2532-454F-822A-B1AA8DFF2FED"), TypeLibType((short) 2), ComImport, ComSourceInterfaces("SynoZo.ICPSAlbumCoreEvents\0SynoZo.ICPSAlbumSpecificEvents\0\0"), ClassInterface((short) 0)]
    public partial class MIDERIXItemCollectionClass : ICPSItemCollection, MIDERIXItemCollection, ICPSAlbumCoreEvents_Event, ICPSAlbumSpecificEvents_Event
    {
        /// <summary>
        /// The first argument is marshaled as IUnknown and the other three as IDispatch. The callee
        /// therefore receives COM interface pointers, and a managed object passed here is exposed
        /// through a COM callable wrapper.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Connect([MarshalAs(UnmanagedType.IUnknown), In] object pConnection, [MarshalAs(UnmanagedType.IDispatch), In] object pLibUserFields, [MarshalAs(UnmanagedType.IDispatch), In] object pLibKeywords, [MarshalAs(UnmanagedType.IDispatch), In] object pLib);
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();
        /// <summary>
        /// The result is returned as IDispatch, so callers get a late-bound object and must cast or
        /// use dynamic to reach its members.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object InstantiateItem([In] int lItemID);
        /// <summary>
        /// Both date parameters are object values marshaled as VARIANTs. A DateTime goes across as
        /// a VT_DATE variant, and null goes across as VT_EMPTY. bigSize and size are 32-bit ints,
        /// so values above int.MaxValue cannot be passed.
        /// </summary>
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CreateItem([In] int ItemType, [MarshalAs(UnmanagedType.BStr), In] string bstrMoniker, [MarshalAs(UnmanagedType.BStr), In] string bstrThumbMoniker, [MarshalAs(UnmanagedType.Struct), In] object varDateCreated, [MarshalAs(UnmanagedType.Struct), In] object varDateModified, [MarshalAs(UnmanagedType.BStr), In] string bstrName, [In] int bigSize, [In] int size, [MarshalAs(UnmanagedType.BStr), In] string bstrSoundMoniker);
        /// <summary>
        /// Takes the same nine arguments as CreateItem, plus a trailing object marshaled as
        /// IUnknown.
        /// </summary>
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CreateItemEx([In] int ItemType, [MarshalAs(UnmanagedType.BStr), In] string bstrMoniker, [MarshalAs(UnmanagedType.BStr), In] string bstrThumbMoniker, [MarshalAs(UnmanagedType.Struct), In] object varDateCreated, [MarshalAs(UnmanagedType.Struct), In] object varDateModified, [MarshalAs(UnmanagedType.BStr), In] string bstrName, [In] int bigSize, [In] int size, [MarshalAs(UnmanagedType.BStr), In] string bstrSoundMoniker, [MarshalAs(UnmanagedType.IUnknown), In] object pUnk);
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DestroyItem([In] int lItemID);
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FindItemByMoniker([MarshalAs(UnmanagedType.BStr), In] string bstrMoniker);
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GenerateThumbnail([In] int lID);
        /// <summary>
        /// Returns an int rather than a bool, so callers compare the result against zero
        /// themselves.
        /// </summary>
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ItemHasParents([In] int lItemID);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object InstantiateAlbum([In] int lAlbumID);
        /// <summary>
        /// The parent is given as an int ID, the same type that CreateAlbum returns, so album IDs
        /// can be chained through these calls.
        /// </summary>
        [DispId(0x6002000e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CreateAlbum([MarshalAs(UnmanagedType.BStr), In] string bstrCoverMoniker, [MarshalAs(UnmanagedType.BStr), In] string bstrName, [In] int lParentAlbum);
        [DispId(0x6002000f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DestroyAlbum([In] int lItemID);
        /// <summary>
        /// The flag is a 32-bit int, not a bool, and is passed through unchanged.
        /// </summary>
        [DispId(0x60020010), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetNotify(int bNotify);
        [DispId(0x60020011), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetSpecialAlbumID([In] int lType);
        [DispId(0x60020012), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateAlbumForItem([In] int lItemID);
        [DispId(0x60020013), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteAlbumForItem([In] int lItemID);
        [DispId(0x60020014), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FindAlbumFromMoniker([MarshalAs(UnmanagedType.BStr), In] string bstrAlbumMoniker);
        [DispId(0x60020015), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetMRUSection([MarshalAs(UnmanagedType.BStr), In] string bstrSectionName);
        /// <summary>
        /// This is the two-argument variant of CreateItem. It takes no dates, sizes or thumbnail
        /// moniker.
        /// </summary>
        [DispId(0x60020016), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CreateItem2([In] int ItemType, [MarshalAs(UnmanagedType.BStr), In] string bstrMoniker);
        /// <summary>
        /// Returns IDispatch, so the object comes back late-bound.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x60020017), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetLibrary();
        [DispId(0x60020018), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateAlbumForItemCustom([In] int lItemID, [In] int lAlbumType);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x60020019), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object InstantiateAlbumCustom([In] int lAlbumID, [In] int lAlbumType);
        /// <summary>
        /// The same as CreateAlbum, with an extra int album type that is passed through as is.
        /// </summary>
        [DispId(0x6002001a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CreateAlbumCustom([MarshalAs(UnmanagedType.BStr), In] string bstrCoverMoniker, [MarshalAs(UnmanagedType.BStr), In] string bstrName, [In] int lParentAlbum, [In] int lAlbumType);
        /// <summary>
        /// Extends CreateAlbumCustom with a BSTR identifier as the last argument.
        /// </summary>
        [DispId(0x6002001b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CreateAlbumUnique([MarshalAs(UnmanagedType.BStr), In] string bstrCoverMoniker, [MarshalAs(UnmanagedType.BStr), In] string bstrName, [In] int lParentAlbum, [In] int lAlbumType, [MarshalAs(UnmanagedType.BStr), In] string bstrUniqueID);
        /// <summary>
        /// The generator is returned as IDispatch and must be used late-bound.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x6002001c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetThumbnailGenerator();
    }

    /// <summary>
    /// A creatable COM class with two methods: one takes a record object as IUnknown, and the other
    /// returns int values.
    /// </summary>
    [ClassInterface((short) 0), Guid("297201C9-1939-4F0C-9E3E-C4E27486FB8B"), ComImport, TypeLibType((short) 2)]
    public class MIDERIXItemEnumeratorClass : ICPSItemEnumerator, MIDERIXItemEnumerator
    {
        /// <summary>
        /// The argument is marshaled as IUnknown, so any COM object or managed object can be handed
        /// over without a type check in managed code.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetRecordSet([MarshalAs(UnmanagedType.IUnknown), In] object pRecord);
        /// <summary>
        /// Each call returns a single int. The value that marks the end is decided by the COM
        /// object.
        /// </summary>
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int NextItem();
    }

    [TypeLibType((short) 2), Guid("BCB53F99-D8ED-436C-A1CD-4A2B3BC8ABBD"), ComSourceInterfaces("SynoZo.ICPSAlbumCoreEvents\0\0"), ClassInterface((short) 0), ComImport]
    public partial class MIDERIXKeywordsItemClass : ICPSKeywords, MIDERIXKeywordsItem, ICPSAlbumCoreEvents_Event, IEnumerable
    {
        /// <summary>
        /// The middle argument is an int ID. The events object is marshaled as IDispatch.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Connect([MarshalAs(UnmanagedType.IUnknown), In] object pConnection, [In] int lID, [MarshalAs(UnmanagedType.IDispatch), In] object pKeywordsEvents);
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();
        /// <summary>
        /// DispId -4 is the standard new-enum slot. The custom marshaler wraps the IEnumVARIANT
        /// returned by the COM object in a managed IEnumerator, which lets foreach work on this
        /// class through its IEnumerable implementation.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetKeywordsCache();
        /// <summary>
        /// Takes an index and returns an int, so callers can step through the IDs one at a time
        /// instead of using GetAllKeywords.
        /// </summary>
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int EnumKeywordIDs([In] int lIndex);
        /// <summary>
        /// Both outputs are VARIANTs returned as object. A SAFEARRAY in a VARIANT arrives as a
        /// managed array, and callers cast it to the element type they expect.
        /// </summary>
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetAllKeywords([MarshalAs(UnmanagedType.Struct)] out object pIDs, [MarshalAs(UnmanagedType.Struct)] out object pNames);
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsInCollection([In] int lKeywordID);
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In] int lKeywordID);
        [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove(int lKeywordID);
        /// <summary>
        /// The new ID is returned through the out parameter, not as the method result.
        /// </summary>
        [DispId(0x6002000b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Create([MarshalAs(UnmanagedType.BStr), In] string bstrName, out int plKeywordID);
        [DispId(0x6002000c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Destroy([In] int lKeywordID);
        /// <summary>
        /// The IDs are passed as one VARIANT. A managed int[] is marshaled as a SAFEARRAY of 4-byte
        /// integers.
        /// </summary>
        [DispId(0x6002000d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DestroyMultiple([MarshalAs(UnmanagedType.Struct), In] object KeywordsIDs);
        /// <summary>
        /// Takes the keyword as an int ID and the new name as a BSTR.
        /// </summary>
        [DispId(0x6002000e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rename([In] int lKeywordID, [MarshalAs(UnmanagedType.BStr), In] string bstrNewName);
        [DispId(0x6002000f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsAssigned([In] int lKeywordID);
        /// <summary>
        /// Looks up by name and returns an int ID, the same type that Create hands back through its
        /// out parameter.
        /// </summary>
        [DispId(0x60020010), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FindKeyword([MarshalAs(UnmanagedType.BStr), In] string bstrName);
        /// <summary>
        /// Both lists are VARIANTs, so a call can cover several items and several keywords, for
        /// example two item IDs and three keyword IDs as int arrays.
        /// </summary>
        [DispId(0x60020011), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Bind([MarshalAs(UnmanagedType.Struct), In] object ItemIDs, [MarshalAs(UnmanagedType.Struct), In] object KeywordsIDs);
        /// <summary>
        /// Takes its arguments in the same shape as Bind: two VARIANT lists of IDs.
        /// </summary>
        [DispId(0x60020012), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnBind([MarshalAs(UnmanagedType.Struct), In] object ItemIDs, [MarshalAs(UnmanagedType.Struct), In] object KeywordsIDs);
        /// <summary>
        /// Takes the item list as a VARIANT input and returns two VARIANT outputs, which callers
        /// unpack from object the same way as in GetAllKeywords.
        /// </summary>
        [DispId(0x60020013), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetBindingInfo([MarshalAs(UnmanagedType.Struct), In] object ItemIDs, [MarshalAs(UnmanagedType.Struct)] out object pBindedItemsIDs, [MarshalAs(UnmanagedType.Struct)] out object pBindedKeywordsIDs);
        [DispId(0x60020014), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AreAssigned([MarshalAs(UnmanagedType.Struct), In] object KeywordsIDs);
        /// <summary>
        /// A BSTR filter is sent first, and the two outputs come back as in GetAllKeywords.
        /// </summary>
        [DispId(0x60020015), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetAllAssignedKeywords([MarshalAs(UnmanagedType.BStr), In] string bstrFilter, [MarshalAs(UnmanagedType.Struct)] out object pIDs, [MarshalAs(UnmanagedType.Struct)] out object pNames);
    }
}
