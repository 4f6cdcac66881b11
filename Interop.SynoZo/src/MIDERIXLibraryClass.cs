/*
 * Declares a runtime-callable wrapper for a COM class. None of the members has a managed body:
 * each is an extern method that the runtime implements by forwarding the call to the COM object,
 * using the attached DispId and marshalling attributes. Creating an instance with new makes the
 * runtime activate the COM class named by the Guid, and that one object serves every interface the
 * class lists. ClassInterface with value zero means no extra class interface is generated, so
 * callers reach the members through the listed interfaces or this class. No method uses
 * PreserveSig, so an error HRESULT from the COM side is thrown as a managed exception instead of
 * being returned.
 */
namespace SynoZo
{
    using SynoZo;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 2), Guid("BBD9A8F3-B36C-4027-A61A-D75A0A052A4D"), ClassInterface((short) 0), ComSourceInterfaces("SynoZo.ICPSAlbumCoreEvents\0\0")]
    public partial class MIDERIXLibraryClass : ICPSLibrary, MIDERIXLibrary, ICPSAlbumCoreEvents_Event
    {
        /// <summary>
        /// Takes no arguments and returns nothing, so its effect lives entirely inside the COM
        /// object. A failure shows here only as an exception raised from the error HRESULT.
        /// </summary>
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Connect();
        /// <summary>
        /// Mirrors Connect with no inputs or result. The DispId gives the dispatch identifier that
        /// callers binding through IDispatch use for this member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        public virtual extern void Disconnect();
        /// <summary>
        /// The string is marshalled as a BSTR that the marshaller allocates for the call and frees
        /// afterwards. A null string crosses as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000d)]
        public virtual extern void RepairDatabase([MarshalAs(UnmanagedType.BStr), In] string bstrName);
        /// <summary>
        /// Source and target are positional BSTRs. Nothing on the managed side checks them, so
        /// swapping the arguments hands the target path over as the source.
        /// </summary>
        [DispId(0x6002000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CompactDatabase([MarshalAs(UnmanagedType.BStr), In] string bstrSource, [MarshalAs(UnmanagedType.BStr), In] string bstrTarget);
        /// <summary>
        /// Takes two source-then-target pairs of BSTRs. Each is marked In, so the marshaller copies
        /// nothing back from the COM side into these strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020010)]
        public virtual extern void CopyDataFromOldDatabase([MarshalAs(UnmanagedType.BStr), In] string bstrSource, [MarshalAs(UnmanagedType.BStr), In] string bstrTarget, [MarshalAs(UnmanagedType.BStr), In] string bstrDATSource, [In, MarshalAs(UnmanagedType.BStr)] string bstrDATTarget);
        /// <summary>
        /// Both the argument and the result are 32-bit integers passed by value. The result is the
        /// COM method's retval, which the runtime unwraps from the underlying HRESULT signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020011)]
        public virtual extern int GetSpecialAlbumID([In] int lType);
        /// <summary>
        /// The result is a late-bound IDispatch object typed as plain object. Callers reach its
        /// members through dynamic, reflection, or a cast to an interop interface it implements.
        /// </summary>
        [DispId(0x60020012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CreateObjectTypeDescriptor([In] int TypeID);
        /// <summary>
        /// Uses the same IDispatch return pattern as the method above, but takes no type argument.
        /// </summary>
        [DispId(0x60020013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CreateGenericTypeDescriptor();
        [DispId(0x60020014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GenerateThumbnail([In] int lID);
        /// <summary>
        /// The object comes back as a raw IUnknown rather than IDispatch, so the wrapper may not
        /// support late binding. The caller has to cast it to a specific interop interface to use
        /// it.
        /// </summary>
        [DispId(0x60020015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetDateEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020016)]
        public virtual extern void UpdateItem([In, MarshalAs(UnmanagedType.BStr)] string bstrMoniker);
        /// <summary>
        /// Passes the int through unchanged; the managed side applies no range check. A zero or
        /// negative length therefore reaches the COM object as is.
        /// </summary>
        [DispId(0x60020017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetMRULength([In] int lMRULength);
        /// <summary>
        /// The album name and the moniker are separate positional BSTRs, name first, both input
        /// only.
        /// </summary>
        [DispId(0x60020018), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddToMRU([MarshalAs(UnmanagedType.BStr), In] string bstrAlbumName, [MarshalAs(UnmanagedType.BStr), In] string bstrMoniker);
        [DispId(0x60020019), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetMRUSection([MarshalAs(UnmanagedType.BStr), In] string bstrSectionName);
        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT. Its managed form depends on
        /// what the COM side puts in it: a SAFEARRAY arrives as a managed array, and an empty
        /// VARIANT arrives as null.
        /// </summary>
        [DispId(0x6002001a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetMruSoundMonikerStrings();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001b)]
        public virtual extern void AddMruSoundMonikerString([MarshalAs(UnmanagedType.BStr), In] string SoundMonikerString);
        /// <summary>
        /// Sends two input-only BSTRs, init parameter first and GUID text second. The GUID goes as
        /// a string, not as a System.Guid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001c)]
        public virtual extern void InitObject([In, MarshalAs(UnmanagedType.BStr)] string bstrInitParam, [In, MarshalAs(UnmanagedType.BStr)] string bstrGUID);
        /// <summary>
        /// The marshaller turns the managed argument into a VARIANT according to its runtime type.
        /// For example, a string becomes VT_BSTR and an int becomes VT_I4, so the value the caller
        /// passes decides the VARIANT shape the COM side receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001d)]
        public virtual extern void CopyToClipboard([In, MarshalAs(UnmanagedType.Struct)] object varClipboardItems);
        [DispId(0x6002001e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PasteFromClipboard([In] int lParentAlbum);
        /// <summary>
        /// Each IDispatch result is wrapped in a runtime-callable wrapper. That wrapper holds a COM
        /// reference until it is collected or released with Marshal.ReleaseComObject.
        /// </summary>
        [DispId(0x6002001f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetItem([In] int lItemID);
        [DispId(0x60020020), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetAlbum([In] int lAlbumID);
        /// <summary>
        /// The new int comes back as the retval. The cover moniker comes before the name, and the
        /// parent album id comes last.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020021)]
        public virtual extern int CreateAlbum([In, MarshalAs(UnmanagedType.BStr)] string bstrCoverMoniker, [MarshalAs(UnmanagedType.BStr), In] string bstrName, [In] int lParentAlbum);
        [DispId(0x60020022), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FindAlbumFromMoniker([MarshalAs(UnmanagedType.BStr), In] string bstrAlbumMoniker);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020023)]
        public virtual extern void CreateAlbumForItem([In] int lItemID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020024)]
        public virtual extern void DeleteAlbumForItem([In] int lItemID);
        /// <summary>
        /// Unlike CreateAlbum, the parent parameter carries no In attribute. For an int passed by
        /// value this changes nothing in how it is marshalled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020025)]
        public virtual extern int CreateAlbumFromSearchResults([MarshalAs(UnmanagedType.BStr), In] string bstrCoverMoniker, [MarshalAs(UnmanagedType.BStr), In] string bstrName, int lParentAlbum);
        /// <summary>
        /// The plugin is returned through an out IDispatch parameter rather than the return value,
        /// so the caller must supply a variable for it. That variable receives null if the COM side
        /// hands back a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020026)]
        public virtual extern void CreateAlbumCorePlugin([MarshalAs(UnmanagedType.BStr), In] string bstrRequestID, [MarshalAs(UnmanagedType.IDispatch)] out object ppPlugin);
        /// <summary>
        /// Fills three separate VARIANT out parameters in one call instead of returning a single
        /// object. Each is written by the callee and copied back after it returns.
        /// </summary>
        [DispId(0x60020027), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetNodes([MarshalAs(UnmanagedType.BStr), In] string bstrRequestID, [MarshalAs(UnmanagedType.Struct)] out object pvarID, [MarshalAs(UnmanagedType.Struct)] out object pvarName, [MarshalAs(UnmanagedType.Struct)] out object pvarHasNodes);
        [DispId(0x60020028), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetNodeName([MarshalAs(UnmanagedType.BStr), In] string bstrRequestID, [MarshalAs(UnmanagedType.BStr)] out string pbstrName);
        [DispId(0x60020029), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetNodeNamePath([MarshalAs(UnmanagedType.BStr), In] string bstrRequestID, [MarshalAs(UnmanagedType.BStr)] out string pbstrName);
        /// <summary>
        /// One call returns fourteen VARIANT out parameters, from pvarID through pvarReadOnly. The
        /// two sort arguments are unsigned 32-bit values, so a signed int needs an explicit cast
        /// before it can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002002a)]
        public virtual extern void GetNodeItems([MarshalAs(UnmanagedType.BStr), In] string bstrRequestID, [MarshalAs(UnmanagedType.BStr), In] string bstrFilter, [In] uint dwSortField, [In] uint dwSortOrder, [MarshalAs(UnmanagedType.Struct)] out object pvarID, [MarshalAs(UnmanagedType.Struct)] out object pvarName, [MarshalAs(UnmanagedType.Struct)] out object pvarType, [MarshalAs(UnmanagedType.Struct)] out object pvarMoniker, [MarshalAs(UnmanagedType.Struct)] out object pvarDateCreated, [MarshalAs(UnmanagedType.Struct)] out object pvarDateModified, [MarshalAs(UnmanagedType.Struct)] out object pvarSize, [MarshalAs(UnmanagedType.Struct)] out object pvarBigSize, [MarshalAs(UnmanagedType.Struct)] out object pvarThumbMoniker, [MarshalAs(UnmanagedType.Struct)] out object pvarRotation, [MarshalAs(UnmanagedType.Struct)] out object pvarSoundMoniker, [MarshalAs(UnmanagedType.Struct)] out object pvarNotes, [MarshalAs(UnmanagedType.Struct)] out object pvarRating, [MarshalAs(UnmanagedType.Struct)] out object pvarReadOnly);
        /// <summary>
        /// Has no MarshalAs on the bool result. In COM interop that default marshals it as
        /// VARIANT_BOOL rather than a four-byte Win32 BOOL.
        /// </summary>
        [DispId(0x6002002b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsNodesItem([MarshalAs(UnmanagedType.BStr), In] string bstrRequestID, [In] int lItemID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002002c)]
        public virtual extern bool IsEmptyView([MarshalAs(UnmanagedType.BStr), In] string bstrSQL);
        /// <summary>
        /// Produces the same fourteen VARIANT outputs, in the same order, as GetNodeItems. The rows
        /// are chosen by SQL text plus a filter string instead of a request id and sort settings.
        /// </summary>
        [DispId(0x6002002d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSQLItems([In, MarshalAs(UnmanagedType.BStr)] string bstrSQL, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilter, [MarshalAs(UnmanagedType.Struct)] out object pvarID, [MarshalAs(UnmanagedType.Struct)] out object pvarName, [MarshalAs(UnmanagedType.Struct)] out object pvarType, [MarshalAs(UnmanagedType.Struct)] out object pvarMoniker, [MarshalAs(UnmanagedType.Struct)] out object pvarDateCreated, [MarshalAs(UnmanagedType.Struct)] out object pvarDateModified, [MarshalAs(UnmanagedType.Struct)] out object pvarSize, [MarshalAs(UnmanagedType.Struct)] out object pvarBigSize, [MarshalAs(UnmanagedType.Struct)] out object pvarThumbMoniker, [MarshalAs(UnmanagedType.Struct)] out object pvarRotation, [MarshalAs(UnmanagedType.Struct)] out object pvarSoundMoniker, [MarshalAs(UnmanagedType.Struct)] out object pvarNotes, [MarshalAs(UnmanagedType.Struct)] out object pvarRating, [MarshalAs(UnmanagedType.Struct)] out object pvarReadOnly);
        [DispId(0x6002002e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSmartViewIcon([MarshalAs(UnmanagedType.BStr), In] string bstrRequestID);
        [DispId(0x6002002f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSmartViewThumbnail([MarshalAs(UnmanagedType.BStr), In] string bstrRequestID);
        [DispId(0x60020030), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsAlive();
        /// <summary>
        /// The SQL text goes in as a BSTR, and the result comes back as a single VARIANT whose
        /// managed type depends on what the COM side stores.
        /// </summary>
        [DispId(0x60020031), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object EnumerateFieldValues([MarshalAs(UnmanagedType.BStr), In] string bstrSQL);
        [DispId(0x60020033), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MergeDatabase([In, MarshalAs(UnmanagedType.BStr)] string bstrMerge, [In, MarshalAs(UnmanagedType.BStr)] string bstrThumbnails);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020034)]
        public virtual extern bool DoFilesOfTypeExist([In] int lType);
        /// <summary>
        /// Takes the same request, filter and sort arguments as GetNodeItems plus a bool flag, and
        /// returns a BSTR. The marshaller copies that BSTR into a managed string and frees the
        /// native copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020035)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNodeItemsSQL([MarshalAs(UnmanagedType.BStr), In] string bstrRequestID, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilter, [In] uint dwSortField, [In] uint dwSortOrder, [In] bool bAllFields);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020036)]
        public virtual extern void DeleteFilesStartedWith([MarshalAs(UnmanagedType.BStr), In] string bstrDirMoniker);
        [DispId(0x60020037), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RenameFilesStartedWith([MarshalAs(UnmanagedType.BStr), In] string bstrOldDirMoniker, [MarshalAs(UnmanagedType.BStr), In] string bstrNewDirMoniker);
        [DispId(0x60020038), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetParentID([MarshalAs(UnmanagedType.BStr), In] string bstrRequestID);
        /// <summary>
        /// Unlike GetSQLItems, this returns everything through one VARIANT out parameter instead of
        /// one per field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020039)]
        public virtual extern void GetSQLItemsCustom([MarshalAs(UnmanagedType.BStr), In] string bstrSQL, [MarshalAs(UnmanagedType.Struct)] out object pvarItems);
        [DispId(0x6002003a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int CreateAlbumCustom([In, MarshalAs(UnmanagedType.BStr)] string bstrCoverMoniker, [MarshalAs(UnmanagedType.BStr), In] string bstrName, [In] int lParentAlbum, [In] int lAlbumType);
        /// <summary>
        /// Extends CreateAlbumCustom's argument list with a trailing BSTR identifier;
        /// GetUniqueAlbum takes a string of the same kind.
        /// </summary>
        [DispId(0x6002003b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int CreateAlbumUnique([In, MarshalAs(UnmanagedType.BStr)] string bstrCoverMoniker, [MarshalAs(UnmanagedType.BStr), In] string bstrName, [In] int lParentAlbum, [In] int lAlbumType, [In, MarshalAs(UnmanagedType.BStr)] string bstrUniqueID);
        /// <summary>
        /// Looks up by the BSTR identifier and returns an IDispatch wrapper, or null if the COM
        /// side returns a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002003c)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetUniqueAlbum([In, MarshalAs(UnmanagedType.BStr)] string bstrUniqueID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002003d)]
        public virtual extern void GetNodeItemsCustom([In, MarshalAs(UnmanagedType.BStr)] string bstrRequestID, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilter, [In, MarshalAs(UnmanagedType.BStr)] string bstrFields, [In, MarshalAs(UnmanagedType.BStr)] string bstrSortField, [In] uint dwSortOrder, [MarshalAs(UnmanagedType.Struct)] out object pvarItems);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002003e)]
        public virtual extern int GetBackUpInfo([MarshalAs(UnmanagedType.BStr), In] string bstrItemTypeList);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002003f)]
        public virtual extern int GetTotalInfo([MarshalAs(UnmanagedType.BStr), In] string bstrItemTypeList);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020040)]
        public virtual extern bool GetReadOnly([MarshalAs(UnmanagedType.BStr), In] string bstrRequestID);
        /// <summary>
        /// Returns an int and also writes two unsigned 32-bit out values. Those are copied back
        /// only when the call completes without an exception, so after a throw the caller's
        /// variables hold nothing meaningful.
        /// </summary>
        [DispId(0x60020041), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetTotalInfo2([MarshalAs(UnmanagedType.BStr), In] string bstrItemTypeList, out uint pSize, out uint pBigSize);
        /// <summary>
        /// Returns another late-bound IDispatch object. Its lifetime follows the same wrapper rules
        /// as the other IDispatch results.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020042)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetThumbnailGenerator();
    }
}
