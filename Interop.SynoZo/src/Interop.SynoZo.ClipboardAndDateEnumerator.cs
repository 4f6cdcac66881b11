namespace SynoZo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///  Klasse SynoZo.MIDERIXClipboardClass
    /// </summary>
    [ComImport()]
    [GuidAttribute("C5D94879-1FAC-4211-A590-62EBA26919A8")]
    [ComSourceInterfaces("SynoZo.ICPSAlbumCoreEvents\0\0")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public partial class MIDERIXClipboardClass : ICPSAlbum, MIDERIXClipboard, ICPSAlbumCoreEvents_Event
    {
        
        // Methode : Add
        // Retourtype : int
        // Parameters:
        //   ItemType (Int32)
        //   bstrMoniker (string)
        //   bstrThumbMoniker (string)
        //   varDateCreated (object)
        //   varDateModified (object)
        //   bstrName (string)
        //   bigSize (Int32)
        //   size (Int32)
        //   bstrSoundMoniker (string)
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        public virtual extern int Add([In()] int ItemType, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrMoniker, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrThumbMoniker, [In()] [MarshalAs(UnmanagedType.Struct)] object varDateCreated, [In()] [MarshalAs(UnmanagedType.Struct)] object varDateModified, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrName, [In()] int bigSize, [In()] int size, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrSoundMoniker);
        
        // Methode : AddEx
        // Retourtype : int
        // Parameters:
        //   ItemType (Int32)
        //   bstrMoniker (string)
        //   bstrThumbMoniker (string)
        //   varDateCreated (object)
        //   varDateModified (object)
        //   bstrName (string)
        //   bigSize (Int32)
        //   size (Int32)
        //   bstrSoundMoniker (string)
        //   pUnk (object)
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        public virtual extern int AddEx([In()] int ItemType, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrMoniker, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrThumbMoniker, [In()] [MarshalAs(UnmanagedType.Struct)] object varDateCreated, [In()] [MarshalAs(UnmanagedType.Struct)] object varDateModified, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrName, [In()] int bigSize, [In()] int size, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrSoundMoniker, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        
        // Methode : AddByItemID
        // Retourtype : void
        // Parameters:
        //   lItemID (Int32)
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        public virtual extern void AddByItemID([In()] int lItemID);
        
        // Methode : Remove
        // Retourtype : void
        // Parameters:
        //   lItemID (Int32)
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        public virtual extern void Remove([In()] int lItemID);
        
        // Methode : Destroy
        // Retourtype : void
        // Parameters:
        //   lItemID (Int32)
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        public virtual extern void Destroy([In()] int lItemID);
        
        // Methode : Connect
        // Retourtype : void
        // Parameters:
        //   pConnection (object)
        //   lAlbumID (Int32)
        //   pItemCollection (object)
        //   pLibUserFields (object)
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        public virtual extern void Connect([In()] [MarshalAs(UnmanagedType.IUnknown)] object pConnection, [In()] int lAlbumID, [In()] [MarshalAs(UnmanagedType.IDispatch)] object pItemCollection, [In()] [MarshalAs(UnmanagedType.IDispatch)] object pLibUserFields);
        
        // Methode : Disconnect
        // Retourtype : void
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        public virtual extern void Disconnect();
        
        // Methode : CanRename
        // Retourtype : int
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743824)]
        public virtual extern int CanRename();
        
        // Methode : PopulateFromSearchResults
        // Retourtype : void
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743825)]
        public virtual extern void PopulateFromSearchResults();
        
        // Methode : FindItemByMoniker
        // Retourtype : int
        // Parameters:
        //   bstrMoniker (string)
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743826)]
        public virtual extern int FindItemByMoniker([In()] [MarshalAs(UnmanagedType.BStr)] string bstrMoniker);
        
        // Methode : StartEnumerateParentAlbums
        // Retourtype : object
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object StartEnumerateParentAlbums();
        
        // Methode : StartEnumerateChildAlbums
        // Retourtype : object
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743830)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object StartEnumerateChildAlbums();
        
        // Methode : StartEnumerateChildItems
        // Retourtype : object
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743831)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object StartEnumerateChildItems();
        
        // Methode : IsSpecialAlbum
        // Retourtype : int
        // Parameters:
        //   plType (out Int32)
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743834)]
        public virtual extern int IsSpecialAlbum([Out()] out int plType);
        
        // Methode : CanAddItem
        // Retourtype : int
        // Parameters:
        //   lType (Int32)
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743835)]
        public virtual extern int CanAddItem([In()] int lType);
        
        // Methode : GetAlbumItemType
        // Retourtype : int
        // Parameters:
        //   lAlbumID (Int32)
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743836)]
        public virtual extern int GetAlbumItemType([In()] int lAlbumID);
        
        // Methode : IsEligibleToAddItemToAlbum
        // Retourtype : void
        // Parameters:
        //   lItemID (Int32)
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743837)]
        public virtual extern void IsEligibleToAddItemToAlbum([In()] int lItemID);
        
        // Methode : IsEligibleToPopulateFromSearchResults
        // Retourtype : void
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743838)]
        public virtual extern void IsEligibleToPopulateFromSearchResults();
        
        // Methode : EmptyAlbumRecursively
        // Retourtype : void
        // Parameters:
        //   bDestroyItems (Int32)
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743839)]
        public virtual extern void EmptyAlbumRecursively([In()] int bDestroyItems);
        
        // Methode : IsInAlbum
        // Retourtype : void
        // Parameters:
        //   lItemID (Int32)
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743840)]
        public virtual extern void IsInAlbum(int lItemID);
        
        // Methode : GenerateUniqueAlbumName
        // Retourtype : void
        // Parameters:
        //   bAcceptAsIs (Int32)
        //   pbstrName (in-out string)
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743841)]
        public virtual extern void GenerateUniqueAlbumName([In()] int bAcceptAsIs, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string pbstrName);
        
        // Methode : GetAlbumItems
        // Retourtype : void
        // Parameters:
        //   bstrFilter (string)
        //   dwSortField (UInt32)
        //   dwSortOrder (UInt32)
        //   pvarID (out object)
        //   pvarName (out object)
        //   pvarType (out object)
        //   pvarDateCreated (out object)
        //   pvarDateModified (out object)
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743842)]
        public virtual extern void GetAlbumItems([In()] [MarshalAs(UnmanagedType.BStr)] string bstrFilter, [In()] uint dwSortField, [In()] uint dwSortOrder, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvarID, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvarName, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvarType, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvarDateCreated, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvarDateModified);
        
        // Methode : IsInAlbumTree
        // Retourtype : void
        // Parameters:
        //   lItemID (Int32)
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743843)]
        public virtual extern void IsInAlbumTree(int lItemID);
        
        // Methode : ClearRecordset
        // Retourtype : void
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743844)]
        public virtual extern void ClearRecordset();
        
        // Methode : FindItemByName
        // Retourtype : int
        // Parameters:
        //   Name (string)
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743845)]
        public virtual extern int FindItemByName([MarshalAs(UnmanagedType.BStr)] string Name);
        
        // Methode : AddByItemIDFast
        // Retourtype : void
        // Parameters:
        //   lItemID (Int32)
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743846)]
        public virtual extern void AddByItemIDFast([In()] int lItemID);
        
        // Methode : Add2
        // Retourtype : int
        // Parameters:
        //   ItemType (Int32)
        //   bstrMoniker (string)
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743847)]
        public virtual extern int Add2 ([In()] int ItemType, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrMoniker);
        
        // Methode : GetAlbumItems2
        // Retourtype : void
        // Parameters:
        //   bstrFilter (string)
        //   dwSortField (UInt32)
        //   dwSortOrder (UInt32)
        //   pvarID (out object)
        //   pvarName (out object)
        //   pvarType (out object)
        //   pvarMoniker (out object)
        //   pvarDateCreated (out object)
        //   pvarDateModified (out object)
        //   pvarSize (out object)
        //   pvarBigSize (out object)
        //   pvarThumbMoniker (out object)
        //   pvarRotation (out object)
        //   pvarSoundMoniker (out object)
        //   pvarNotes (out object)
        //   pvarRating (out object)
        //   pvarReadOnly (out object)
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743848)]
        public virtual extern void GetAlbumItems2([In()] [MarshalAs(UnmanagedType.BStr)] string bstrFilter, [In()] uint dwSortField, [In()] uint dwSortOrder, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvarID, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvarName, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvarType, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvarMoniker, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvarDateCreated, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvarDateModified, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvarSize, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvarBigSize, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvarThumbMoniker, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvarRotation, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvarSoundMoniker, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvarNotes, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvarRating, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvarReadOnly);
    }
    
    /// <summary>
    ///  Klasse SynoZo.MIDERIXDateEnumeratorClass
    /// </summary>
    [ComImport()]
    [GuidAttribute("0B4466D5-8630-481B-8619-B7995FD23049")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class MIDERIXDateEnumeratorClass : ICPSItemDateEnumerator, MIDERIXDateEnumerator
    {
        
        // Methode : Connect
        // Retourtype : void
        // Parameters:
        //   pDatabase (object)
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        public virtual extern void Connect([In()] [MarshalAs(UnmanagedType.IUnknown)] object pDatabase);
        
        // Methode : StartEnumerateYears
        // Retourtype : void
        // Parameters:
        //   bstrFilter (string)
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        public virtual extern void StartEnumerateYears([MarshalAs(UnmanagedType.BStr)] string bstrFilter);
        
        // Methode : NextYear
        // Retourtype : int
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        public virtual extern int NextYear();
        
        // Methode : StartEnumerateMonths
        // Retourtype : void
        // Parameters:
        //   lYear (Int32)
        //   bstrFilter (string)
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        public virtual extern void StartEnumerateMonths(int lYear, [MarshalAs(UnmanagedType.BStr)] string bstrFilter);
        
        // Methode : NextMonth
        // Retourtype : int
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        public virtual extern int NextMonth();
        
        // Methode : StartEnumerateDates
        // Retourtype : void
        // Parameters:
        //   bstrFilter (string)
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        public virtual extern void StartEnumerateDates([MarshalAs(UnmanagedType.BStr)] string bstrFilter);
        
        // Methode : NextDate
        // Retourtype : int
        // Parameters:
        //   pYear (out Int32)
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        public virtual extern int NextDate([Out()] out int pYear);
    }
}
