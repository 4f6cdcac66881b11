/*
 * Declares the managed view of a COM library object so .NET code can call it through a
 * runtime-callable wrapper. The object covers connecting and disconnecting, database repair,
 * compaction, copying and merging, album and item lookup and creation, node and SQL queries that
 * return their results in VARIANTs, and most-recently-used lists. No member has a managed body:
 * strings cross as BSTRs, object results as IDispatch or IUnknown pointers, and VARIANT-typed
 * values as object. No member sets PreserveSig, so a failing HRESULT from any call becomes a .NET
 * exception, and each non-void return type is the COM retval.
 */
namespace SynoZo
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The GUID must equal the IID the COM object accepts in QueryInterface, or casting the wrapper
	/// to this interface throws InvalidCastException. ComImport with no InterfaceType attribute
	/// makes the runtime treat the interface as dual. Early-bound calls therefore go to vtable
	/// slots in declaration order, and the DispId values serve only late-bound IDispatch callers.
	/// Inserting, removing or reordering a member shifts every later slot and sends calls to the
	/// wrong native method.
	/// </summary>
	[Guid("7A9AB44F-A493-4261-B819-92A49F064AC6")]
	[TypeLibType((short)0x1040)]
	[ComImport]
	public interface ICPSLibrary
	{
		/// <summary>
		/// InternalCall on each member marks it as having no IL body; the runtime sends the call
		/// through the COM wrapper instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		void Connect();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		void Disconnect();

		/// <summary>
		/// A null managed string is passed as a null BSTR, so the native side must handle that case
		/// itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743821)]
		void RepairDatabase([In][MarshalAs(UnmanagedType.BStr)] string bstrName);

		/// <summary>
		/// Both paths are marshalled as separate BSTRs; the source comes first and the target
		/// second.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743822)]
		void CompactDatabase([In][MarshalAs(UnmanagedType.BStr)] string bstrSource, [In][MarshalAs(UnmanagedType.BStr)] string bstrTarget);

		/// <summary>
		/// All four parameters are strings, so passing them in the wrong order still compiles but
		/// hands the native side swapped paths. The expected order is source, target, DAT source,
		/// DAT target.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743824)]
		void CopyDataFromOldDatabase([In][MarshalAs(UnmanagedType.BStr)] string bstrSource, [In][MarshalAs(UnmanagedType.BStr)] string bstrTarget, [In][MarshalAs(UnmanagedType.BStr)] string bstrDATSource, [In][MarshalAs(UnmanagedType.BStr)] string bstrDATTarget);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743825)]
		int GetSpecialAlbumID([In] int lType);

		/// <summary>
		/// The IDispatch result arrives as a wrapper object; callers reach its members through
		/// dynamic or by casting it to another ComImport interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743826)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CreateObjectTypeDescriptor([In] int TypeID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(1610743827)]
		object CreateGenericTypeDescriptor();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743828)]
		void GenerateThumbnail([In] int lID);

		/// <summary>
		/// The result is a bare IUnknown, so a caller has to cast it to a concrete ComImport
		/// interface, which performs a QueryInterface, before calling anything on it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743829)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object GetDateEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743830)]
		void UpdateItem([In][MarshalAs(UnmanagedType.BStr)] string bstrMoniker);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743831)]
		void SetMRULength([In] int lMRULength);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743832)]
		void AddToMRU([In][MarshalAs(UnmanagedType.BStr)] string bstrAlbumName, [In][MarshalAs(UnmanagedType.BStr)] string bstrMoniker);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743833)]
		int GetMRUSection([In][MarshalAs(UnmanagedType.BStr)] string bstrSectionName);

		/// <summary>
		/// Struct on an object return means a VARIANT: a SAFEARRAY inside comes back as a managed
		/// array and VT_EMPTY comes back as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(1610743834)]
		object GetMruSoundMonikerStrings();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743835)]
		void AddMruSoundMonikerString([In][MarshalAs(UnmanagedType.BStr)] string SoundMonikerString);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743836)]
		void InitObject([In][MarshalAs(UnmanagedType.BStr)] string bstrInitParam, [In][MarshalAs(UnmanagedType.BStr)] string bstrGUID);

		/// <summary>
		/// The managed argument is converted to a VARIANT by the marshaller, so an array passed
		/// here reaches the native side as a SAFEARRAY.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743837)]
		void CopyToClipboard([In][MarshalAs(UnmanagedType.Struct)] object varClipboardItems);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743838)]
		void PasteFromClipboard([In] int lParentAlbum);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(1610743839)]
		object GetItem([In] int lItemID);

		/// <summary>
		/// Like GetItem, the album comes back as an IDispatch wrapper rather than a typed
		/// interface.
		/// </summary>
		[DispId(1610743840)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetAlbum([In] int lAlbumID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743841)]
		int CreateAlbum([In][MarshalAs(UnmanagedType.BStr)] string bstrCoverMoniker, [In][MarshalAs(UnmanagedType.BStr)] string bstrName, [In] int lParentAlbum);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743842)]
		int FindAlbumFromMoniker([In][MarshalAs(UnmanagedType.BStr)] string bstrAlbumMoniker);

		[DispId(1610743843)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateAlbumForItem([In] int lItemID);

		[DispId(1610743844)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteAlbumForItem([In] int lItemID);

		[DispId(1610743845)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int CreateAlbumFromSearchResults([In][MarshalAs(UnmanagedType.BStr)] string bstrCoverMoniker, [In][MarshalAs(UnmanagedType.BStr)] string bstrName, int lParentAlbum);

		/// <summary>
		/// The plugin is delivered through an out IDispatch parameter instead of a return value. If
		/// the call fails, the exception is thrown before the caller can read the out value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743846)]
		void CreateAlbumCorePlugin([In][MarshalAs(UnmanagedType.BStr)] string bstrRequestID, [MarshalAs(UnmanagedType.IDispatch)] out object ppPlugin);

		/// <summary>
		/// IDs, names and has-nodes flags come back in three separate out VARIANTs, each filled
		/// independently.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743847)]
		void GetNodes([In][MarshalAs(UnmanagedType.BStr)] string bstrRequestID, [MarshalAs(UnmanagedType.Struct)] out object pvarID, [MarshalAs(UnmanagedType.Struct)] out object pvarName, [MarshalAs(UnmanagedType.Struct)] out object pvarHasNodes);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743848)]
		void GetNodeName([In][MarshalAs(UnmanagedType.BStr)] string bstrRequestID, [MarshalAs(UnmanagedType.BStr)] out string pbstrName);

		[DispId(1610743849)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetNodeNamePath([In][MarshalAs(UnmanagedType.BStr)] string bstrRequestID, [MarshalAs(UnmanagedType.BStr)] out string pbstrName);

		/// <summary>
		/// The fourteen out VARIANTs are positional, one per item field in the declared order.
		/// Adding or reordering them breaks the binding even when the names still look right. The
		/// sort field and sort order are passed as 32-bit unsigned values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743850)]
		void GetNodeItems([In][MarshalAs(UnmanagedType.BStr)] string bstrRequestID, [In][MarshalAs(UnmanagedType.BStr)] string bstrFilter, [In] uint dwSortField, [In] uint dwSortOrder, [MarshalAs(UnmanagedType.Struct)] out object pvarID, [MarshalAs(UnmanagedType.Struct)] out object pvarName, [MarshalAs(UnmanagedType.Struct)] out object pvarType, [MarshalAs(UnmanagedType.Struct)] out object pvarMoniker, [MarshalAs(UnmanagedType.Struct)] out object pvarDateCreated, [MarshalAs(UnmanagedType.Struct)] out object pvarDateModified, [MarshalAs(UnmanagedType.Struct)] out object pvarSize, [MarshalAs(UnmanagedType.Struct)] out object pvarBigSize, [MarshalAs(UnmanagedType.Struct)] out object pvarThumbMoniker, [MarshalAs(UnmanagedType.Struct)] out object pvarRotation, [MarshalAs(UnmanagedType.Struct)] out object pvarSoundMoniker, [MarshalAs(UnmanagedType.Struct)] out object pvarNotes, [MarshalAs(UnmanagedType.Struct)] out object pvarRating, [MarshalAs(UnmanagedType.Struct)] out object pvarReadOnly);

		/// <summary>
		/// With no MarshalAs, a bool in a COM interop signature is marshalled as VARIANT_BOOL, so a
		/// nonzero native value reads as true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743851)]
		bool IsNodesItem([In][MarshalAs(UnmanagedType.BStr)] string bstrRequestID, [In] int lItemID);

		[DispId(1610743852)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsEmptyView([In][MarshalAs(UnmanagedType.BStr)] string bstrSQL);

		/// <summary>
		/// Takes raw SQL plus a filter instead of a request ID and sort settings. It returns the
		/// same fourteen positional VARIANT fields as GetNodeItems, in the same order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743853)]
		void GetSQLItems([In][MarshalAs(UnmanagedType.BStr)] string bstrSQL, [In][MarshalAs(UnmanagedType.BStr)] string bstrFilter, [MarshalAs(UnmanagedType.Struct)] out object pvarID, [MarshalAs(UnmanagedType.Struct)] out object pvarName, [MarshalAs(UnmanagedType.Struct)] out object pvarType, [MarshalAs(UnmanagedType.Struct)] out object pvarMoniker, [MarshalAs(UnmanagedType.Struct)] out object pvarDateCreated, [MarshalAs(UnmanagedType.Struct)] out object pvarDateModified, [MarshalAs(UnmanagedType.Struct)] out object pvarSize, [MarshalAs(UnmanagedType.Struct)] out object pvarBigSize, [MarshalAs(UnmanagedType.Struct)] out object pvarThumbMoniker, [MarshalAs(UnmanagedType.Struct)] out object pvarRotation, [MarshalAs(UnmanagedType.Struct)] out object pvarSoundMoniker, [MarshalAs(UnmanagedType.Struct)] out object pvarNotes, [MarshalAs(UnmanagedType.Struct)] out object pvarRating, [MarshalAs(UnmanagedType.Struct)] out object pvarReadOnly);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743854)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetSmartViewIcon([In][MarshalAs(UnmanagedType.BStr)] string bstrRequestID);

		[DispId(1610743855)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetSmartViewThumbnail([In][MarshalAs(UnmanagedType.BStr)] string bstrRequestID);

		[DispId(1610743856)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void IsAlive();

		/// <summary>
		/// The SQL string is passed straight to the native side, and the field values come back
		/// packed in a single VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743857)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object EnumerateFieldValues([In][MarshalAs(UnmanagedType.BStr)] string bstrSQL);

		[DispId(1610743859)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void MergeDatabase([In][MarshalAs(UnmanagedType.BStr)] string bstrMerge, [In][MarshalAs(UnmanagedType.BStr)] string bstrThumbnails);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743860)]
		bool DoFilesOfTypeExist([In] int lType);

		/// <summary>
		/// bAllFields is marshalled as a VARIANT_BOOL. The SQL text comes back as a BSTR rather
		/// than being run, which lets a caller feed it to GetSQLItems or GetSQLItemsCustom.
		/// </summary>
		[DispId(1610743861)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetNodeItemsSQL([In][MarshalAs(UnmanagedType.BStr)] string bstrRequestID, [In][MarshalAs(UnmanagedType.BStr)] string bstrFilter, [In] uint dwSortField, [In] uint dwSortOrder, [In] bool bAllFields);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743862)]
		void DeleteFilesStartedWith([In][MarshalAs(UnmanagedType.BStr)] string bstrDirMoniker);

		[DispId(1610743863)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RenameFilesStartedWith([In][MarshalAs(UnmanagedType.BStr)] string bstrOldDirMoniker, [In][MarshalAs(UnmanagedType.BStr)] string bstrNewDirMoniker);

		[DispId(1610743864)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetParentID([In][MarshalAs(UnmanagedType.BStr)] string bstrRequestID);

		/// <summary>
		/// Unlike GetSQLItems, every item comes back in one VARIANT, so the caller must know its
		/// layout to unpack it.
		/// </summary>
		[DispId(1610743865)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetSQLItemsCustom([In][MarshalAs(UnmanagedType.BStr)] string bstrSQL, [MarshalAs(UnmanagedType.Struct)] out object pvarItems);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743866)]
		int CreateAlbumCustom([In][MarshalAs(UnmanagedType.BStr)] string bstrCoverMoniker, [In][MarshalAs(UnmanagedType.BStr)] string bstrName, [In] int lParentAlbum, [In] int lAlbumType);

		/// <summary>
		/// Same argument list as CreateAlbumCustom, plus a trailing unique ID string that
		/// GetUniqueAlbum accepts to look the album up again.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743867)]
		int CreateAlbumUnique([In][MarshalAs(UnmanagedType.BStr)] string bstrCoverMoniker, [In][MarshalAs(UnmanagedType.BStr)] string bstrName, [In] int lParentAlbum, [In] int lAlbumType, [In][MarshalAs(UnmanagedType.BStr)] string bstrUniqueID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(1610743868)]
		object GetUniqueAlbum([In][MarshalAs(UnmanagedType.BStr)] string bstrUniqueID);

		/// <summary>
		/// The field list and sort field are strings here rather than the numeric codes
		/// GetNodeItems takes, and the result is a single VARIANT.
		/// </summary>
		[DispId(1610743869)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetNodeItemsCustom([In][MarshalAs(UnmanagedType.BStr)] string bstrRequestID, [In][MarshalAs(UnmanagedType.BStr)] string bstrFilter, [In][MarshalAs(UnmanagedType.BStr)] string bstrFields, [In][MarshalAs(UnmanagedType.BStr)] string bstrSortField, [In] uint dwSortOrder, [MarshalAs(UnmanagedType.Struct)] out object pvarItems);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743870)]
		int GetBackUpInfo([In][MarshalAs(UnmanagedType.BStr)] string bstrItemTypeList);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743871)]
		int GetTotalInfo([In][MarshalAs(UnmanagedType.BStr)] string bstrItemTypeList);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743872)]
		bool GetReadOnly([In][MarshalAs(UnmanagedType.BStr)] string bstrRequestID);

		/// <summary>
		/// Besides the int retval, two 32-bit unsigned sizes come back through out parameters, so
		/// each one ranges from 0 to 4294967295.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743873)]
		int GetTotalInfo2([In][MarshalAs(UnmanagedType.BStr)] string bstrItemTypeList, out uint pSize, out uint pBigSize);

		/// <summary>
		/// The generator arrives as an IDispatch wrapper; the declared attribute order does not
		/// affect marshalling.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(1610743874)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object GetThumbnailGenerator();
	}
}
