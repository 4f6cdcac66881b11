/*
 * Declares managed wrappers for three COM coclasses, so .NET code can create them with new and
 * call their members. The runtime forwards each extern InternalCall method to the matching COM
 * member. Strings cross as BSTR, object arguments as IUnknown, IDispatch or VARIANT, and out
 * values come back as managed values. The photo item and playlist item classes share one item
 * method set with identical DispId values; the playlist class adds album members, including a
 * second Connect overload and its own explicit Disconnect. No state is kept on the managed side;
 * every call goes into the COM object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SynoZo
{
	[Guid("6F07BC60-06A7-4193-969C-C3C645932CAF")]
	[ComSourceInterfaces("SynoZo.ICPSAlbumCoreEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public partial class MIDERIXPhotoItemClass : ICPSItem, MIDERIXPhotoItem, ICPSAlbumCoreEvents_Event, ICPSPhotoItem
	{
		/// <summary>
		/// The connection crosses as raw IUnknown and the three library objects as IDispatch. If a
		/// managed object is passed here, the marshaller wraps it in a COM callable wrapper before
		/// the call.
		/// </summary>
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Connect([In][MarshalAs(UnmanagedType.IUnknown)]object pConnection, [In]int lItemID, [In][MarshalAs(UnmanagedType.IDispatch)]object pLibUserFields, [In][MarshalAs(UnmanagedType.IDispatch)]object pLibKeywords, [In][MarshalAs(UnmanagedType.IDispatch)]object pThumbnailCache);
		[DispId(1610743809)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Disconnect();
		/// <summary>
		/// Takes no arguments and returns nothing, so any grouping it starts is held inside the COM
		/// object rather than in this wrapper.
		/// </summary>
		[DispId(1610743839)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginBatchUpdate();
		[DispId(1610743840)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EndBatchUpdate();
		/// <summary>
		/// The int comes straight back from COM with no bool conversion on the managed side, so
		/// callers must interpret the value themselves.
		/// </summary>
		[DispId(1610743841)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsAlbum();
		/// <summary>
		/// bInternalCall is sent as a four-byte int rather than a marshalled bool, so the caller
		/// chooses the exact value the COM side receives.
		/// </summary>
		[DispId(1610743842)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FillFromMoniker(int bInternalCall);
		/// <summary>
		/// Takes the same flag as FillFromMoniker plus an extra pointer marshalled as IUnknown.
		/// </summary>
		[DispId(1610743843)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FillFromMonikerEx(int bInternalCall, [In][MarshalAs(UnmanagedType.IUnknown)]object pUnk);
		/// <summary>
		/// The other item crosses as IDispatch. The int result and the meaning of Type and filed
		/// are passed through without any managed interpretation.
		/// </summary>
		[DispId(1610743844)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Compare([In][MarshalAs(UnmanagedType.IDispatch)]object pItem, [In]int Type, [In]int filed);
		/// <summary>
		/// Moniker is copied into a fresh BSTR for the call, and that BSTR is released afterward,
		/// so the managed string is never altered.
		/// </summary>
		[DispId(1610743845)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateThumbnailMoniker([In][MarshalAs(UnmanagedType.BStr)]string Moniker);
		/// <summary>
		/// The returned BSTR is turned into a managed string and the native buffer is freed by the
		/// marshaller, so callers have nothing to release.
		/// </summary>
		[DispId(1610743846)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetPropertyString();
		[DispId(1610743847)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetAttributesString();
		[DispId(1610743848)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RefreshThumbnailMoniker([In][MarshalAs(UnmanagedType.BStr)]string Moniker);
		/// <summary>
		/// Yields two ints, one as the return value and one through pBigSize. PutFileSize takes its
		/// pair with the big value first, then the other.
		/// </summary>
		[DispId(1610743849)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetFileSize(out int pBigSize);
		[DispId(1610743850)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutFileSize([In]int lBigSize, [In]int lSize);
		/// <summary>
		/// pThumb crosses as IUnknown, like pUnk in FillFromMonikerEx.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FillFromThumbnail([In][MarshalAs(UnmanagedType.IUnknown)]object pThumb);
	}
	/// <summary>
	/// ClassInterface((short)0) is the ClassInterfaceType.None value, so like the other two classes
	/// this one exposes no generated class interface and is used through the interfaces it lists.
	/// </summary>
	[ComImport]
	[ClassInterface((short)0)]
	[Guid("EA92E38F-2B69-4B57-91CF-15F659600DA3")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class MIDERIXPhotoTypePropertiesDescriptorClass : ICPTypePropertiesDescriptor, MIDERIXPhotoTypePropertiesDescriptor
	{
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetPropertiesCount();
		/// <summary>
		/// index is a plain int with no managed range check. The ComAliasName attributes only
		/// record type-library alias names and leave marshalling unchanged, so the return value and
		/// pUnitType arrive as ordinary enum values.
		/// </summary>
		[return: ComAliasName("SynoZo.MPSSearchPropertyType")]
		[DispId(1610743809)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern MPSSearchPropertyType GetPropertyInfo([In]int index, [Out][MarshalAs(UnmanagedType.BStr)]out string pTableName, [Out][MarshalAs(UnmanagedType.BStr)]out string pFieldName, [Out][ComAliasName("SynoZo.MPSSearchUnitType")]out MPSSearchUnitType pUnitType);
		/// <summary>
		/// Both outs are VARIANTs converted to managed objects, so their runtime types depend on
		/// what the COM object stores and must be checked before use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		public virtual extern void GetEnumInfo([In]int index, [Out][MarshalAs(UnmanagedType.Struct)]out object pEnumValues, [MarshalAs(UnmanagedType.Struct)][Out]out object pEnumNames);
	}

	[Guid("508BB10C-8A5C-4437-BA74-F4891BBBE374")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces("SynoZo.ICPSAlbumCoreEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public partial class MIDERIXPlaylistItemClass : ICPSItem, MIDERIXPlaylistItem, ICPSAlbumCoreEvents_Event, ICPSAlbum
	{
		/// <summary>
		/// This five-argument Connect matches the photo item form. The four-argument overload
		/// further down takes an album id and an item collection instead, and C# picks between the
		/// two by argument count.
		/// </summary>
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Connect([In][MarshalAs(UnmanagedType.IUnknown)]object pConnection, [In]int lItemID, [In][MarshalAs(UnmanagedType.IDispatch)]object pLibUserFields, [In][MarshalAs(UnmanagedType.IDispatch)]object pLibKeywords, [In][MarshalAs(UnmanagedType.IDispatch)]object pThumbnailCache);
		/// <summary>
		/// Calls made through the class type reach this public Disconnect. Calls through an
		/// ICPSAlbum reference reach the explicit ICPSAlbum.Disconnect below instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		public virtual extern void Disconnect();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743839)]
		public virtual extern void BeginBatchUpdate();
		[DispId(1610743840)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EndBatchUpdate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743841)]
		public virtual extern int IsAlbum();
		[DispId(1610743842)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FillFromMoniker(int bInternalCall);
		[DispId(1610743843)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FillFromMonikerEx(int bInternalCall, [In][MarshalAs(UnmanagedType.IUnknown)]object pUnk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743844)]
		public virtual extern int Compare([In][MarshalAs(UnmanagedType.IDispatch)]object pItem, [In]int Type, [In]int filed);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743845)]
		public virtual extern void UpdateThumbnailMoniker([In][MarshalAs(UnmanagedType.BStr)]string Moniker);
		[DispId(1610743846)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetPropertyString();
		[DispId(1610743847)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetAttributesString();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743848)]
		public virtual extern void RefreshThumbnailMoniker([In][MarshalAs(UnmanagedType.BStr)]string Moniker);
		[DispId(1610743849)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetFileSize(out int pBigSize);
		[DispId(1610743850)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutFileSize([In]int lBigSize, [In]int lSize);
		/// <summary>
		/// Both dates cross as VARIANTs, so a DateTime, a null (which becomes an empty VARIANT) or
		/// another value is converted before the COM side sees it. The sizes are two separate ints,
		/// as in PutFileSize.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Add([In]int ItemType, [In][MarshalAs(UnmanagedType.BStr)]string bstrMoniker, [In][MarshalAs(UnmanagedType.BStr)]string bstrThumbMoniker, [In][MarshalAs(UnmanagedType.Struct)]object varDateCreated, [In][MarshalAs(UnmanagedType.Struct)]object varDateModified, [In][MarshalAs(UnmanagedType.BStr)]string bstrName, [In]int bigSize, [In]int size, [In][MarshalAs(UnmanagedType.BStr)]string bstrSoundMoniker);
		/// <summary>
		/// Same parameters as Add plus a trailing IUnknown, in the same way that FillFromMonikerEx
		/// extends FillFromMoniker.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int AddEx([In]int ItemType, [In][MarshalAs(UnmanagedType.BStr)]string bstrMoniker, [In][MarshalAs(UnmanagedType.BStr)]string bstrThumbMoniker, [In][MarshalAs(UnmanagedType.Struct)]object varDateCreated, [In][MarshalAs(UnmanagedType.Struct)]object varDateModified, [In][MarshalAs(UnmanagedType.BStr)]string bstrName, [In]int bigSize, [In]int size, [In][MarshalAs(UnmanagedType.BStr)]string bstrSoundMoniker, [In][MarshalAs(UnmanagedType.IUnknown)]object pUnk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddByItemID([In]int lItemID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In]int lItemID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Destroy([In]int lItemID);
		/// <summary>
		/// Overload used for the album role. It takes an album id and an item collection in place
		/// of the item form's keyword and thumbnail cache arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Connect([In][MarshalAs(UnmanagedType.IUnknown)]object pConnection, [In]int lAlbumID, [In][MarshalAs(UnmanagedType.IDispatch)]object pItemCollection, [In][MarshalAs(UnmanagedType.IDispatch)]object pLibUserFields);
		/// <summary>
		/// Explicit implementation with no public access. It can be reached only through an
		/// ICPSAlbum-typed reference, so holders of the class must cast to call it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICPSAlbum.Disconnect();
		/// <summary>
		/// Like the other int-returning queries here, the result is passed back unconverted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int CanRename();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PopulateFromSearchResults();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FindItemByMoniker([In][MarshalAs(UnmanagedType.BStr)]string bstrMoniker);
		/// <summary>
		/// Each StartEnumerate method hands back the enumerator as a raw IUnknown object. Casting
		/// it to an interface triggers QueryInterface and throws InvalidCastException if that
		/// interface is unsupported.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object StartEnumerateParentAlbums();
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object StartEnumerateChildAlbums();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object StartEnumerateChildItems();
		/// <summary>
		/// Writes plType and also returns an int. Neither value is mapped to an enum on the managed
		/// side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsSpecialAlbum(out int plType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int CanAddItem([In]int lType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetAlbumItemType([In]int lAlbumID);
		/// <summary>
		/// Because it is void, it can signal a problem to managed callers only through a failing
		/// HRESULT, which the runtime raises as an exception. IsInAlbum and IsInAlbumTree behave
		/// the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsEligibleToAddItemToAlbum([In]int lItemID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsEligibleToPopulateFromSearchResults();
		/// <summary>
		/// bDestroyItems is an int flag sent unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EmptyAlbumRecursively([In]int bDestroyItems);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsInAlbum(int lItemID);
		/// <summary>
		/// pbstrName is sent in and read back as a BSTR, so after the call the caller's variable
		/// may hold a different string. bAcceptAsIs is an int flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GenerateUniqueAlbumName([In]int bAcceptAsIs, [In][Out][MarshalAs(UnmanagedType.BStr)]ref string pbstrName);
		/// <summary>
		/// Takes a BSTR filter plus unsigned sort field and order. It fills five VARIANT outs,
		/// whose managed types depend on what the COM object places in each.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetAlbumItems([In][MarshalAs(UnmanagedType.BStr)]string bstrFilter, [In]uint dwSortField, [In]uint dwSortOrder, [Out][MarshalAs(UnmanagedType.Struct)]out object pvarID, [Out][MarshalAs(UnmanagedType.Struct)]out object pvarName, [MarshalAs(UnmanagedType.Struct)][Out]out object pvarType, [Out][MarshalAs(UnmanagedType.Struct)]out object pvarDateCreated, [MarshalAs(UnmanagedType.Struct)][Out]out object pvarDateModified);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsInAlbumTree(int lItemID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearRecordset();
		/// <summary>
		/// Name carries no [In] attribute, but a string parameter is marshalled in-only by default,
		/// so it behaves like the [In] BSTR arguments elsewhere.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FindItemByName([MarshalAs(UnmanagedType.BStr)]string Name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddByItemIDFast([In]int lItemID);
		/// <summary>
		/// Takes only the item type and moniker out of the arguments that Add accepts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Add2([In]int ItemType, [In][MarshalAs(UnmanagedType.BStr)]string bstrMoniker);
		/// <summary>
		/// Takes the same filter and sort inputs as GetAlbumItems but fills fourteen VARIANT outs
		/// instead of five. It adds moniker, sizes, thumbnail and sound monikers, rotation, notes,
		/// rating and read-only values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetAlbumItems2([In][MarshalAs(UnmanagedType.BStr)]string bstrFilter, [In]uint dwSortField, [In]uint dwSortOrder, [Out][MarshalAs(UnmanagedType.Struct)]out object pvarID, [MarshalAs(UnmanagedType.Struct)][Out]out object pvarName, [MarshalAs(UnmanagedType.Struct)][Out]out object pvarType, [MarshalAs(UnmanagedType.Struct)][Out]out object pvarMoniker, [MarshalAs(UnmanagedType.Struct)][Out]out object pvarDateCreated, [MarshalAs(UnmanagedType.Struct)][Out]out object pvarDateModified, [Out][MarshalAs(UnmanagedType.Struct)]out object pvarSize, [MarshalAs(UnmanagedType.Struct)][Out]out object pvarBigSize, [Out][MarshalAs(UnmanagedType.Struct)]out object pvarThumbMoniker, [MarshalAs(UnmanagedType.Struct)][Out]out object pvarRotation, [MarshalAs(UnmanagedType.Struct)][Out]out object pvarSoundMoniker, [MarshalAs(UnmanagedType.Struct)][Out]out object pvarNotes, [MarshalAs(UnmanagedType.Struct)][Out]out object pvarRating, [MarshalAs(UnmanagedType.Struct)][Out]out object pvarReadOnly);
	}
}
