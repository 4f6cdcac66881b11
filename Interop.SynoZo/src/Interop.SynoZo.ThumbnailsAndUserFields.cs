/*
 * Declares runtime-callable wrappers for a COM thumbnail generator and three user-field objects,
 * plus the event interface, delegate and enums their callers use. Each class is ComImport with a
 * CLSID, so constructing one makes the runtime create the COM object, and every extern
 * InternalCall member forwards to that object. Because no member uses PreserveSig, a failing
 * HRESULT from the COM side surfaces as an exception instead of a return code. Thumbnail images
 * can come back directly from the load calls or through ThumbnailReady on the dispatch event
 * interface. The user-field classes take a connection, an ID and an event sink through Connect,
 * with Disconnect as its counterpart.
 */
namespace SynoZo
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("SynoZo._ICPSThumbnailGeneratorEvents\0\0"), Guid("55E63027-4FE7-46EA-B025-99C519317474")]
    public partial class MIDERIXThumbnailGeneratorClass : ICPSThumbnailGenerator, MIDERIXThumbnailGenerator, _ICPSThumbnailGeneratorEvents_Event
    {
        /// <summary>
        /// The moniker crosses as a BSTR, and the image comes back as an IUnknown-based wrapper, so
        /// callers must cast it to the interface they expect. cx and cy pass through unchanged as
        /// ints, with no range check on this side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object LoadThumbnail([In] int lID, [In, MarshalAs(UnmanagedType.BStr)] string Moniker, [In] int cx, [In] int cy);
        /// <summary>
        /// bool in a COM method signature marshals by default as VARIANT_BOOL, so true arrives as
        /// -1 and false as 0. pImage goes across as IUnknown: a COM object passes as-is, and a
        /// managed object is wrapped in a COM callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void SaveThumbnail([In] int lID, [In, MarshalAs(UnmanagedType.IUnknown)] object pImage, [In] bool bSync);
        /// <summary>
        /// Deletion is keyed by moniker alone, while loading also takes lID and saving takes only
        /// lID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void DeleteThumbnail([In, MarshalAs(UnmanagedType.BStr)] string Moniker);
        /// <summary>
        /// Hands an object to the COM side as IUnknown; GetLibrary returns an IUnknown-typed object
        /// under its own DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void PutLibrary([In, MarshalAs(UnmanagedType.IUnknown)] object pLib);
        /// <summary>
        /// The parameter list is identical to LoadThumbnail, so only DispId 5 versus 1 separates
        /// them; swapping the DispIds would silently call the other method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object LoadThumbnailWithOverride([In] int lID, [In, MarshalAs(UnmanagedType.BStr)] string Moniker, [In] int cx, [In] int cy);
        /// <summary>
        /// The result is a raw int rather than bool, and no conversion is applied on this side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern int IsPending([In] int lID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern int GetItemCountInQueue();
        /// <summary>
        /// Pause, Resume and CancelAll take no arguments and return nothing, so their only failure
        /// signal is the exception raised from a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void Pause();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void Resume();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern void CancelAll();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetLibrary();
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("SynoZo.ICPSAlbumCoreEvents\0\0"), Guid("87529764-C99F-4BAD-A031-E64D84B713E4")]
    public partial class MIDERIXUserFieldsAlbumClass : ICPSUserFields, MIDERIXUserFieldsAlbum, ICPSAlbumCoreEvents_Event, IEnumerable
    {
        /// <summary>
        /// pUserFieldsEvents is marshalled as IDispatch, so a managed sink passed here must be
        /// reachable through IDispatch. pConnection crosses as IUnknown and lID as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        public virtual extern void Connect([In, MarshalAs(UnmanagedType.IUnknown)] object pConnection, [In] int lID, [In, MarshalAs(UnmanagedType.IDispatch)] object pUserFieldsEvents);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        public virtual extern void Disconnect();
        /// <summary>
        /// DispId -4 is the standard COM DISPID_NEWENUM. The custom marshaler adapts the returned
        /// IEnumVARIANT into an IEnumerator, which is what lets foreach work through IEnumerable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        public virtual extern int EnumFieldIDs([In] int lIndex);
        /// <summary>
        /// The return type is void, so the only result a caller can observe is whether an exception
        /// is thrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        public virtual extern void IsPresent([In] int lFieldID);
        /// <summary>
        /// Returns a raw int. Casting it to enumMALFieldType never throws in C#, so a value outside
        /// -1 to 5 produces an unnamed enum value rather than an error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007), SpecialName]
        public virtual extern int get_FieldType([In] int lFieldID);
        /// <summary>
        /// DispId -5 is the standard DISPID_EVALUATE. The getter and setter share it and are told
        /// apart by the property-get or property-put invoke kind. The VARIANT result maps by type:
        /// VT_BSTR arrives as string, VT_I4 as int and VT_DATE as DateTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-5), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Value([In] int lFieldID);
        /// <summary>
        /// The managed value is wrapped in a VARIANT according to its runtime type. For example, an
        /// int becomes VT_I4 and a string becomes VT_BSTR, so passing the wrong CLR type changes
        /// what the COM side receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-5)]
        public virtual extern void set_Value([In] int lFieldID, [In, MarshalAs(UnmanagedType.Struct)] object pval);
        /// <summary>
        /// val is marshalled as a VARIANT just like set_Value's argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        public virtual extern void Add([In] int lFieldID, [MarshalAs(UnmanagedType.Struct)] object val);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)]
        public virtual extern void Remove(int lFieldID);
        /// <summary>
        /// Create returns no ID; GetFieldIDFromName is the member here that maps a name back to
        /// one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
        public virtual extern void Create([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In] int Type);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000d)]
        public virtual extern void Destroy([In] int lFieldID);
        /// <summary>
        /// Shares DispId 0x6002000e with set_Description, so the pair forms one indexed Description
        /// property on the dispatch side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6002000e)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Description([In] int lFieldID);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6002000e)]
        public virtual extern void set_Description([In] int lFieldID, [In, MarshalAs(UnmanagedType.BStr)] string pval);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
        public virtual extern int GetFieldIDFromName([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        /// <summary>
        /// fields is sent as a VARIANT, so one value or a managed array can be passed; arrays
        /// travel as a SAFEARRAY inside the VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020011)]
        public virtual extern void MakeVisible([In, MarshalAs(UnmanagedType.Struct)] object fields);
        /// <summary>
        /// Takes the same VARIANT argument shape as MakeVisible.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020012)]
        public virtual extern void MakeHidden([In, MarshalAs(UnmanagedType.Struct)] object fields);
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("SynoZo.ICPSAlbumCoreEvents\0\0"), Guid("EA503526-E837-4B60-AEA2-7DB1CA74525B")]
    public partial class MIDERIXUserFieldsItemClass : ICPSUserFields, MIDERIXUserFieldsItem, ICPSAlbumCoreEvents_Event, IEnumerable
    {
        /// <summary>
        /// This class repeats the album class member for member, with the same DispIds. Only the
        /// CLSID and the second implemented interface differ, so a change to one user-field class
        /// must be mirrored in the other two.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        public virtual extern void Connect([In, MarshalAs(UnmanagedType.IUnknown)] object pConnection, [In] int lID, [In, MarshalAs(UnmanagedType.IDispatch)] object pUserFieldsEvents);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        public virtual extern void Disconnect();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        public virtual extern int EnumFieldIDs([In] int lIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        public virtual extern void IsPresent([In] int lFieldID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007), SpecialName]
        public virtual extern int get_FieldType([In] int lFieldID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-5), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Value([In] int lFieldID);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-5)]
        public virtual extern void set_Value([In] int lFieldID, [In, MarshalAs(UnmanagedType.Struct)] object pval);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        public virtual extern void Add([In] int lFieldID, [MarshalAs(UnmanagedType.Struct)] object val);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)]
        public virtual extern void Remove(int lFieldID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
        public virtual extern void Create([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In] int Type);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000d)]
        public virtual extern void Destroy([In] int lFieldID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000e), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Description([In] int lFieldID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000e), SpecialName]
        public virtual extern void set_Description([In] int lFieldID, [In, MarshalAs(UnmanagedType.BStr)] string pval);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
        public virtual extern int GetFieldIDFromName([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020011)]
        public virtual extern void MakeVisible([In, MarshalAs(UnmanagedType.Struct)] object fields);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020012)]
        public virtual extern void MakeHidden([In, MarshalAs(UnmanagedType.Struct)] object fields);
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("SynoZo.ICPSAlbumCoreEvents\0\0"), Guid("64E1117B-3D3D-478D-AA9F-42F58D9DC0CF")]
    public partial class MIDERIXUserFieldsLibraryClass : ICPSUserFields, MIDERIXUserFieldsLibrary, ICPSAlbumCoreEvents_Event, IEnumerable
    {
        /// <summary>
        /// This is the third copy of the user-field member list; it keeps identical DispIds and
        /// differs only by CLSID and second interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        public virtual extern void Connect([In, MarshalAs(UnmanagedType.IUnknown)] object pConnection, [In] int lID, [In, MarshalAs(UnmanagedType.IDispatch)] object pUserFieldsEvents);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        public virtual extern void Disconnect();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        public virtual extern int EnumFieldIDs([In] int lIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        public virtual extern void IsPresent([In] int lFieldID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007), SpecialName]
        public virtual extern int get_FieldType([In] int lFieldID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-5), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Value([In] int lFieldID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-5), SpecialName]
        public virtual extern void set_Value([In] int lFieldID, [In, MarshalAs(UnmanagedType.Struct)] object pval);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        public virtual extern void Add([In] int lFieldID, [MarshalAs(UnmanagedType.Struct)] object val);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)]
        public virtual extern void Remove(int lFieldID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
        public virtual extern void Create([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In] int Type);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000d)]
        public virtual extern void Destroy([In] int lFieldID);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6002000e)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Description([In] int lFieldID);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6002000e)]
        public virtual extern void set_Description([In] int lFieldID, [In, MarshalAs(UnmanagedType.BStr)] string pval);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
        public virtual extern int GetFieldIDFromName([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020011)]
        public virtual extern void MakeVisible([In, MarshalAs(UnmanagedType.Struct)] object fields);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020012)]
        public virtual extern void MakeHidden([In, MarshalAs(UnmanagedType.Struct)] object fields);
    }

    /// <summary>
    /// This is a dispatch-only event interface. The COM object fires ThumbnailReady through
    /// IDispatch::Invoke with DispId 1, so the DispId must match, not the method name or its
    /// position.
    /// </summary>
    [ComImport, Guid("210E8B4F-7B7C-405F-8129-8777C8F90DB6"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICPSThumbnailGeneratorEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void ThumbnailReady(int lID, [MarshalAs(UnmanagedType.BStr)] string Moniker, [MarshalAs(UnmanagedType.IUnknown)] object pImage);
    }
    /// <summary>
    /// Its parameters match ThumbnailReady one for one, including the BSTR and IUnknown
    /// marshalling. ComVisible(false) keeps the delegate out of the exported COM type information.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICPSThumbnailGeneratorEvents_ThumbnailReadyEventHandler(int lID, [MarshalAs(UnmanagedType.BStr)] string Moniker, [MarshalAs(UnmanagedType.IUnknown)] object pImage);

    /// <summary>
    /// Values run from 0 to 7 with no gaps, and an uninitialized variable of this type holds 0,
    /// which is MAL_SORT_NONE.
    /// </summary>
    public enum __MIDL___MIDL_itf_AlbumCore_0001_0076_0001
    {
        MAL_SORT_NONE = 0,
        MAL_SORT_NAME = 1,
        MAL_SORT_SIZE = 2,
        MAL_SORT_DATECREATED = 3,
        MAL_SORT_DATEMODIFIED = 4,
        MAL_SORT_TYPE = 5,
        MAL_SORT_FILENAME = 6,
        MAL_SORT_RATING = 7
    }

    public enum __MIDL___MIDL_itf_AlbumCore_0001_0076_0002
    {
        MAL_SORT_ASCENDING = 0,
        MAL_SORT_DESCENDING = 1
    }

    /// <summary>
    /// -1 lies outside the 0 to 5 range of the named field kinds.
    /// </summary>
    public enum __MIDL___MIDL_itf_AlbumCore_0001_0082_0001
    {
        MAL_FIELD_ILLEGAL_TYPE = -1,
        MAL_FIELD_TEXT = 0,
        MAL_FIELD_INTEGER = 1,
        MAL_FIELD_DATE = 2,
        MAL_FIELD_YESNO = 3,
        MAL_FIELD_ONOFF = 4,
        MAL_FIELD_MEMO = 5
    }

    /// <summary>
    /// Repeats the values above exactly, so an integer cast between the two enums keeps its
    /// meaning; for example, MAL_FIELD_DATE is 2 in both.
    /// </summary>
    public enum enumMALFieldType
    {
        MAL_FIELD_ILLEGAL_TYPE = -1,
        MAL_FIELD_TEXT = 0,
        MAL_FIELD_INTEGER = 1,
        MAL_FIELD_DATE = 2,
        MAL_FIELD_YESNO = 3,
        MAL_FIELD_ONOFF = 4,
        MAL_FIELD_MEMO = 5
    }

    /// <summary>
    /// Mirrors the sort-field enum above value for value, from MAL_SORT_NONE at 0 to
    /// MAL_SORT_RATING at 7.
    /// </summary>
    public enum enumMALSortField
    {
        MAL_SORT_NONE = 0,
        MAL_SORT_NAME = 1,
        MAL_SORT_SIZE = 2,
        MAL_SORT_DATECREATED = 3,
        MAL_SORT_DATEMODIFIED = 4,
        MAL_SORT_TYPE = 5,
        MAL_SORT_FILENAME = 6,
        MAL_SORT_RATING = 7
    }

    /// <summary>
    /// Mirrors the two-value sort-order enum above. Its default of 0 is MAL_SORT_ASCENDING.
    /// </summary>
    public enum enumMALSortOrder
    {
        MAL_SORT_ASCENDING = 0,
        MAL_SORT_DESCENDING = 1
    }

    /// <summary>
    /// CAT_UNKNOWN is -1 and CAT_NORMAL is 0, so a default-initialized value reads as CAT_NORMAL
    /// rather than unknown. The CAT_DEVICE entries occupy 1 to 7.
    /// </summary>
    public enum tagMPSCustomAlbumType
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
    /// The eight values run from 0 to 7 with no gaps, and the default of 0 is SPT_TEXT.
    /// </summary>
    public enum tagMPSSearchPropertyType
    {
        SPT_TEXT = 0,
        SPT_INTEGER = 1,
        SPT_DOUBLE1 = 2,
        SPT_DOUBLE2 = 3,
        SPT_DOUBLE3 = 4,
        SPT_BOOLEAN = 5,
        SPT_DURATION = 6,
        SPT_ENUM = 7
    }
}
