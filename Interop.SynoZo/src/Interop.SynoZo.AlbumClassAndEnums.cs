/*
 * Declares managed COM bindings for an album library: two interfaces that can be called through
 * the vtable or through IDispatch, five enums of album, search and view constants, and a creatable
 * class whose extern methods forward each call through COM interop. The GUIDs and DispIds must
 * keep matching the registered type library, or binding fails. Strings cross as BSTRs and loosely
 * typed values as VARIANTs received as object. Interface pointers surface as runtime callable
 * wrappers. No managed logic runs here, so behavior lives in the COM server.
 */
namespace SynoZo
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// As a ComImport dual interface, its method order fixes the vtable slots, so reordering or
    /// inserting members breaks early-bound calls even when the DispIds stay the same.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("68C49A6F-5624-45E7-B5B1-C4D5704A0AE2")]
    public interface ICPTypePropertiesDescriptor
    {
        /// <summary>
        /// In hex, 1610743808 is 0x60020000, the same DispId range that IMALDataObject writes in
        /// hex.
        /// </summary>
        [DispId(1610743808)]
        int GetPropertiesCount();
        
        /// <summary>
        /// Returns the search type as MPSSearchPropertyType and the unit as MPSSearchUnitType, and
        /// hands back two BSTRs that the marshaller turns into strings. No PreserveSig is set, so a
        /// failure HRESULT throws instead of returning a value.
        /// </summary>
        [DispId(1610743809)]
        [return: ComAliasName("SynoZo.MPSSearchPropertyType")]
        MPSSearchPropertyType GetPropertyInfo([In] int index, [Out, MarshalAs(UnmanagedType.BStr)] out string pTableName, [Out, MarshalAs(UnmanagedType.BStr)] out string pFieldName, [Out, ComAliasName("SynoZo.MPSSearchUnitType")] out MPSSearchUnitType pUnitType);
        
        /// <summary>
        /// Both outputs are VARIANTs delivered as object, so the signature does not fix their shape
        /// and callers must cast them to whatever the server supplies.
        /// </summary>
        [DispId(1610743810)]
        void GetEnumInfo([In] int index, [Out, MarshalAs(UnmanagedType.Struct)] out object pEnumValues, [Out, MarshalAs(UnmanagedType.Struct)] out object pEnumNames);
    }

    /// <summary>
    /// The source album and library are returned as IDispatch, so they arrive as late-bound
    /// wrappers typed only as object.
    /// </summary>
    [ComImport, Guid("CFB65BBB-2EE2-4492-9E0E-E5F10128814B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMALDataObject
    {
        /// <summary>
        /// The DispId sits on both the property and its getter, so late-bound reads of Count
        /// resolve to 0x60020000.
        /// </summary>
        [DispId(0x60020000)]
        int Count { [DispId(0x60020000)] get; }
        [DispId(0x60020001)]
        int EnumItemIDs([In] int index);
        [DispId(0x60020002)]
        object SourceAlbum { [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(0x60020002)] get; }
        [DispId(0x60020003)]
        object SourceLibrary { [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(0x60020003)] get; }
    }

    /// <summary>
    /// Because CAT_UNKNOWN is -1, a zero-initialized field of this type defaults to CAT_NORMAL
    /// rather than to the unknown value.
    /// </summary>
    public enum MPSCustomAlbumType
    {
        CAT_UNKNOWN = -1,
        CAT_NORMAL = 0,
        CAT_DEVICE = 1,
        CAT_DEVICE_PHOTOS = 2,
        CAT_DEVICE_MUSIC = 3,
        CAT_DEVICE_VIDEOS = 4,
        CAT_DEVICE_RINGTONES = 5,
        CAT_DEVICE_FILES = 6,
        CAT_DEVICE_SYNCH = 7
    }

    /// <summary>
    /// The values are implicit, running from 0 for SPT_TEXT to 7 for SPT_ENUM. GetPropertyInfo
    /// returns them, so inserting a member would shift later values away from the server's
    /// numbering.
    /// </summary>
    public enum MPSSearchPropertyType
    {
        SPT_TEXT,
        SPT_INTEGER,
        SPT_DOUBLE1,
        SPT_DOUBLE2,
        SPT_DOUBLE3,
        SPT_BOOLEAN,
        SPT_DURATION,
        SPT_ENUM
    }

    /// <summary>
    /// The values are implicit, running from 0 for SUT_NONE to 20 for SUT_VIDEO_TYPE. Inserting a
    /// member shifts every later value read from GetPropertyInfo's unit output.
    /// </summary>
    public enum MPSSearchUnitType
    {
        SUT_NONE,
        SUT_PIXELS,
        SUT_SECONDS,
        SUT_FPS,
        SUT_KBPS,
        SUT_BITS,
        SUT_KHZ,
        SUT_DPI,
        SUT_KB,
        SUT_CHANNELS,
        SUT_AUDIO_TYPE,
        SUT_FILE_SIZE,
        SUT_TITLE,
        SUT_ALBUM,
        SUT_ARTIST,
        SUT_GENRE,
        SUT_COMPOSER,
        SUT_ARRANGER,
        SUT_LYRICS,
        SUT_COMMENTS,
        SUT_VIDEO_TYPE
    }

    /// <summary>
    /// Implicit values run from 0 to 12, so SVC_LAST equals the count of the twelve members before
    /// it.
    /// </summary>
    public enum MPSSmartViewCategories
    {
        SVC_COMMON,
        SVC_ALL,
        SVC_PHOTOS,
        SVC_VIDEOS,
        SVC_MUSIC,
        SVC_PROJECTS,
        SVC_MYVIEWS,
        SVC_ALBUMS,
        SVC_PLAYLISTS,
        SVC_DEVICES,
        SVC_OTHERDOCUMENTS,
        SVC_VOICENOTES,
        SVC_LAST
    }

    /// <summary>
    /// As with MPSCustomAlbumType, the unknown value is -1, so default(MPSSpecialAlbumType) is
    /// SAT_BIN, not SAT_UNKNOWN.
    /// </summary>
    public enum MPSSpecialAlbumType
    {
        SAT_UNKNOWN = -1,
        SAT_BIN = 0,
        SAT_ROOT = 1,
        SAT_ARCHIVE = 2,
        SAT_MRU = 3,
        SAT_CLIPBOARD = 4,
        SAT_RECENTLYIMPORTED = 5,
        SAT_DEVICES = 6
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("583CC1DB-0418-433A-BD86-8B2E41F9E4C2"), ComSourceInterfaces("SynoZo.ICPSAlbumCoreEvents\0\0")]
    public partial class MIDERIXAlbumClass : ICPSAlbum, MIDERIXAlbum, ICPSAlbumCoreEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020002)]
        public virtual extern int Add([In] int ItemType, [In, MarshalAs(UnmanagedType.BStr)] string bstrMoniker, [In, MarshalAs(UnmanagedType.BStr)] string bstrThumbMoniker, [In, MarshalAs(UnmanagedType.Struct)] object varDateCreated, [In, MarshalAs(UnmanagedType.Struct)] object varDateModified, [In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In] int bigSize, [In] int size, [MarshalAs(UnmanagedType.BStr), In] string bstrSoundMoniker);
        /// <summary>
        /// Each method is an extern InternalCall, so the runtime routes it to the COM object that
        /// new creates from this class's CLSID. ComSourceInterfaces lets handlers attach to the
        /// server's events through ICPSAlbumCoreEvents_Event. AddEx takes Add's arguments plus an
        /// IUnknown pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020003)]
        public virtual extern int AddEx([In] int ItemType, [In, MarshalAs(UnmanagedType.BStr)] string bstrMoniker, [In, MarshalAs(UnmanagedType.BStr)] string bstrThumbMoniker, [In, MarshalAs(UnmanagedType.Struct)] object varDateCreated, [In, MarshalAs(UnmanagedType.Struct)] object varDateModified, [In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In] int bigSize, [In] int size, [In, MarshalAs(UnmanagedType.BStr)] string bstrSoundMoniker, [MarshalAs(UnmanagedType.IUnknown), In] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020004)]
        public virtual extern void AddByItemID([In] int lItemID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020005)]
        public virtual extern void Remove([In] int lItemID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020006)]
        public virtual extern void Destroy([In] int lItemID);
        /// <summary>
        /// The connection is passed as IUnknown and the two collections as IDispatch, so a managed
        /// object given here is exposed to the server through a COM callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020007)]
        public virtual extern void Connect([In, MarshalAs(UnmanagedType.IUnknown)] object pConnection, [In] int lAlbumID, [In, MarshalAs(UnmanagedType.IDispatch)] object pItemCollection, [MarshalAs(UnmanagedType.IDispatch), In] object pLibUserFields);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020008)]
        public virtual extern void Disconnect();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020010)]
        public virtual extern int CanRename();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020011)]
        public virtual extern void PopulateFromSearchResults();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020012)]
        public virtual extern int FindItemByMoniker([In, MarshalAs(UnmanagedType.BStr)] string bstrMoniker);
        /// <summary>
        /// The result is an untyped IUnknown wrapper. Casting it to the interface a caller needs
        /// performs a QueryInterface, which throws InvalidCastException if the object lacks that
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(0x60020015)]
        public virtual extern object StartEnumerateParentAlbums();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(0x60020016)]
        public virtual extern object StartEnumerateChildAlbums();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020017)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object StartEnumerateChildItems();
        /// <summary>
        /// plType carries no [Out] attribute, but a C# out parameter already marshals it one way,
        /// back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002001a)]
        public virtual extern int IsSpecialAlbum(out int plType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002001b)]
        public virtual extern int CanAddItem([In] int lType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002001c)]
        public virtual extern int GetAlbumItemType([In] int lAlbumID);
        /// <summary>
        /// This method returns void, so its only possible outcome is the HRESULT, and a failure
        /// HRESULT reaches managed code as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002001d)]
        public virtual extern void IsEligibleToAddItemToAlbum([In] int lItemID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002001e)]
        public virtual extern void IsEligibleToPopulateFromSearchResults();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002001f)]
        public virtual extern void EmptyAlbumRecursively([In] int bDestroyItems);
        /// <summary>
        /// Like the IsEligible methods, this returns nothing, so a caller learns of a failure only
        /// through the exception raised from its HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020020)]
        public virtual extern void IsInAlbum(int lItemID);
        /// <summary>
        /// The name is passed in both directions as a BSTR and is replaced by the string the server
        /// writes back, so the caller must pass an initialized value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020021)]
        public virtual extern void GenerateUniqueAlbumName([In] int bAcceptAsIs, [Out, In, MarshalAs(UnmanagedType.BStr)] ref string pbstrName);
        /// <summary>
        /// Filter, sort field and sort order pass through unchanged, and the five results are
        /// VARIANTs, each returned as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020022)]
        public virtual extern void GetAlbumItems([In, MarshalAs(UnmanagedType.BStr)] string bstrFilter, [In] uint dwSortField, [In] uint dwSortOrder, [MarshalAs(UnmanagedType.Struct)] out object pvarID, [MarshalAs(UnmanagedType.Struct)] out object pvarName, [MarshalAs(UnmanagedType.Struct)] out object pvarType, [MarshalAs(UnmanagedType.Struct)] out object pvarDateCreated, [MarshalAs(UnmanagedType.Struct)] out object pvarDateModified);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020023)]
        public virtual extern void IsInAlbumTree(int lItemID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020024)]
        public virtual extern void ClearRecordset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020025)]
        public virtual extern int FindItemByName([MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020026)]
        public virtual extern void AddByItemIDFast([In] int lItemID);
        /// <summary>
        /// Takes only the item type and moniker, which are the first two arguments of Add.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020027)]
        public virtual extern int Add2([In] int ItemType, [In, MarshalAs(UnmanagedType.BStr)] string bstrMoniker);
        /// <summary>
        /// Uses the same filter and sort inputs as GetAlbumItems but returns fourteen outputs
        /// instead of five. The extra nine are the moniker, size, big size, thumbnail moniker,
        /// rotation, sound moniker, notes, rating and read-only values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020028)]
        public virtual extern void GetAlbumItems2([In, MarshalAs(UnmanagedType.BStr)] string bstrFilter, [In] uint dwSortField, [In] uint dwSortOrder, [MarshalAs(UnmanagedType.Struct)] out object pvarID, [MarshalAs(UnmanagedType.Struct)] out object pvarName, [MarshalAs(UnmanagedType.Struct)] out object pvarType, [MarshalAs(UnmanagedType.Struct)] out object pvarMoniker, [MarshalAs(UnmanagedType.Struct)] out object pvarDateCreated, [MarshalAs(UnmanagedType.Struct)] out object pvarDateModified, [MarshalAs(UnmanagedType.Struct)] out object pvarSize, [MarshalAs(UnmanagedType.Struct)] out object pvarBigSize, [MarshalAs(UnmanagedType.Struct)] out object pvarThumbMoniker, [MarshalAs(UnmanagedType.Struct)] out object pvarRotation, [MarshalAs(UnmanagedType.Struct)] out object pvarSoundMoniker, [MarshalAs(UnmanagedType.Struct)] out object pvarNotes, [MarshalAs(UnmanagedType.Struct)] out object pvarRating, [MarshalAs(UnmanagedType.Struct)] out object pvarReadOnly);
    }
}
