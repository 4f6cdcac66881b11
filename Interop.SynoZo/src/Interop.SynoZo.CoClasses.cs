/*
 * Base interfaces of the album core objects, and the coclass interfaces that the ...Class types
 * implement: each coclass interface joins the class's default interface and its event interface,
 * and CoClass names the class that new would create.
 */
namespace SynoZo
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// One library item: its ID, its item type and the moniker of its file.
    /// </summary>
    [ComImport, Guid("F6F7E573-E5B6-483C-BBE7-5E01C9272EAA"), TypeLibType((short) 0x1040)]
    public interface ICPSItem
    {
        /// <summary>
        /// Members of this dual interface (TypeLibType 0x1040 is FDual plus FDispatchable) take
        /// vtable slots in declaration order, so reordering or inserting members misroutes
        /// early-bound calls. The decimal DispIds 1610743809 to 1610743812 are 0x60020001 to
        /// 0x60020004, the same numbering the class file writes in hex.
        /// </summary>
        [DispId(1610743809), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Disconnect();
        /// <summary>
        /// Only a getter is declared, so managed code cannot set the ID through this interface.
        /// </summary>
        [DispId(1610743810)]
        int ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(1610743811)]
        int Type { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// The BStr return marshaling has the runtime copy the native BSTR into a managed string
        /// and free the native copy, so the caller has nothing to release.
        /// </summary>
        [DispId(1610743812)]
        string Moniker { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// This interface declares no members, so casting to it only runs a QueryInterface for this
    /// Guid. Any member added here must match the COM interface's vtable order.
    /// </summary>
    [ComImport, Guid("5018E8BA-2322-497E-86CA-E1BB690B0B6D"), TypeLibType((short) 0x1040)]
    public interface ICPSUserFields
    {
    }

    [ComImport, Guid("87F36102-BCE7-4980-86C9-13C6877BD17B"), TypeLibType((short) 0x1040)]
    public interface ICPSKeywords
    {
    }

    /// <summary>
    /// This interface is empty, like the other base interfaces here. Connect, CreateItem and the
    /// other collection calls are declared only on MIDERIXItemCollectionClass, so code that holds
    /// just this interface must cast to that class to use them.
    /// </summary>
    [ComImport, Guid("C379AB42-29AE-489D-82F7-F03C6196E879"), TypeLibType((short) 0x1040)]
    public interface ICPSItemCollection
    {
    }

    /// <summary>
    /// SetRecordSet and NextItem are declared only on MIDERIXItemEnumeratorClass, so this empty
    /// interface alone cannot drive an enumeration.
    /// </summary>
    [ComImport, Guid("D15F0304-1E32-4660-93AD-8C3A10ADC262"), TypeLibType((short) 0x1040)]
    public interface ICPSItemEnumerator
    {
    }

    [ComImport, Guid("57B90DD7-8E72-451E-BA1A-F31509D786EB"), TypeLibType((short) 0x1040)]
    public interface ICPSItemDateEnumerator
    {
    }

    [ComImport, Guid("EEFA37A6-D990-48BB-95F5-58A0AEAA3029"), TypeLibType((short) 0x1040)]
    public interface ICPSDeviceItem
    {
    }

    [ComImport, Guid("521B5DF5-1698-4794-9691-7EC10FD3B358"), TypeLibType((short) 0x1040)]
    public interface ICPSThumbnailGenerator
    {
    }

    /// <summary>
    /// This Guid is shared by every album coclass interface in this namespace, each naming a
    /// different CoClass. The CoClass alone decides which class new creates, while a cast to any of
    /// them asks the object for the same interface.
    /// </summary>
    [ComImport, Guid("909134BA-086F-4C07-91C4-A2D4D8421A5A"), CoClass(typeof(RCMMRUClass))]
    public interface RCMMRU : ICPSAlbum, ICPSAlbumCoreEvents_Event
    {
    }

    [ComImport, Guid("909134BA-086F-4C07-91C4-A2D4D8421A5A"), CoClass(typeof(RCMMRUSectionClass))]
    public interface RCMMRUSection : ICPSAlbum, ICPSAlbumCoreEvents_Event
    {
    }

    [ComImport, Guid("909134BA-086F-4C07-91C4-A2D4D8421A5A"), CoClass(typeof(MIDERIXSearchResultsClass))]
    public interface MIDERIXSearchResults : ICPSAlbum, ICPSAlbumCoreEvents_Event
    {
    }

    [ComImport, Guid("909134BA-086F-4C07-91C4-A2D4D8421A5A"), CoClass(typeof(MIDERIXShoeboxClass))]
    public interface MIDERIXShoebox : ICPSAlbum, ICPSAlbumCoreEvents_Event
    {
    }

    /// <summary>
    /// The Guid is the same as ICPSThumbnailGenerator above, so a cast to this interface asks the
    /// object for ICPSThumbnailGenerator. It joins the thumbnail generator's own event interface
    /// rather than the album core events.
    /// </summary>
    [ComImport, Guid("521B5DF5-1698-4794-9691-7EC10FD3B358"), CoClass(typeof(MIDERIXThumbnailGeneratorClass))]
    public interface MIDERIXThumbnailGenerator : ICPSThumbnailGenerator, _ICPSThumbnailGeneratorEvents_Event
    {
    }

    /// <summary>
    /// The three user-fields interfaces share the ICPSUserFields Guid and the core events and
    /// differ only in CoClass. As a result, new MIDERIXUserFieldsAlbum(), new
    /// MIDERIXUserFieldsItem() and new MIDERIXUserFieldsLibrary() create three different classes
    /// behind one interface.
    /// </summary>
    [ComImport, Guid("5018E8BA-2322-497E-86CA-E1BB690B0B6D"), CoClass(typeof(MIDERIXUserFieldsAlbumClass))]
    public interface MIDERIXUserFieldsAlbum : ICPSUserFields, ICPSAlbumCoreEvents_Event
    {
    }

    [ComImport, Guid("5018E8BA-2322-497E-86CA-E1BB690B0B6D"), CoClass(typeof(MIDERIXUserFieldsItemClass))]
    public interface MIDERIXUserFieldsItem : ICPSUserFields, ICPSAlbumCoreEvents_Event
    {
    }

    [ComImport, Guid("5018E8BA-2322-497E-86CA-E1BB690B0B6D"), CoClass(typeof(MIDERIXUserFieldsLibraryClass))]
    public interface MIDERIXUserFieldsLibrary : ICPSUserFields, ICPSAlbumCoreEvents_Event
    {
    }

    [ComImport, Guid("909134BA-086F-4C07-91C4-A2D4D8421A5A"), CoClass(typeof(MIDERIXAlbumClass))]
    public interface MIDERIXAlbum : ICPSAlbum, ICPSAlbumCoreEvents_Event
    {
    }

    [ComImport, Guid("909134BA-086F-4C07-91C4-A2D4D8421A5A"), CoClass(typeof(MIDERIXAllAlbumsAlbumClass))]
    public interface MIDERIXAllAlbumsAlbum : ICPSAlbum, ICPSAlbumCoreEvents_Event
    {
    }

    [ComImport, Guid("909134BA-086F-4C07-91C4-A2D4D8421A5A"), CoClass(typeof(MIDERIXAllFilesClass))]
    public interface MIDERIXAllFiles : ICPSAlbum, ICPSAlbumCoreEvents_Event
    {
    }

    [ComImport, Guid("909134BA-086F-4C07-91C4-A2D4D8421A5A"), CoClass(typeof(MIDERIXArchiveClass))]
    public interface MIDERIXArchive : ICPSAlbum, ICPSAlbumCoreEvents_Event
    {
    }

    [ComImport, Guid("909134BA-086F-4C07-91C4-A2D4D8421A5A"), CoClass(typeof(MIDERIXBinClass))]
    public interface MIDERIXBin : ICPSAlbum, ICPSAlbumCoreEvents_Event
    {
    }

    [ComImport, Guid("909134BA-086F-4C07-91C4-A2D4D8421A5A"), CoClass(typeof(MIDERIXClipboardClass))]
    public interface MIDERIXClipboard : ICPSAlbum, ICPSAlbumCoreEvents_Event
    {
    }

    /// <summary>
    /// This interface joins no event interface, so no events can be hooked through it. The same
    /// holds for the item enumerator, the device item and the two descriptor interfaces.
    /// </summary>
    [ComImport, Guid("57B90DD7-8E72-451E-BA1A-F31509D786EB"), CoClass(typeof(MIDERIXDateEnumeratorClass))]
    public interface MIDERIXDateEnumerator : ICPSItemDateEnumerator
    {
    }

    [ComImport, Guid("2E87BC5B-A3A8-493D-A973-59F5FA49DE1D"), CoClass(typeof(MIDERIXGenericTypeDescriptorClass))]
    public interface MIDERIXGenericTypeDescriptor : ICPGenericTypeDescriptor
    {
    }

    /// <summary>
    /// This is the only coclass interface here that joins two event interfaces. They match the two
    /// source interfaces listed on MIDERIXItemCollectionClass.
    /// </summary>
    [ComImport, Guid("C379AB42-29AE-489D-82F7-F03C6196E879"), CoClass(typeof(MIDERIXItemCollectionClass))]
    public interface MIDERIXItemCollection : ICPSItemCollection, ICPSAlbumCoreEvents_Event, ICPSAlbumSpecificEvents_Event
    {
    }

    [ComImport, Guid("D15F0304-1E32-4660-93AD-8C3A10ADC262"), CoClass(typeof(MIDERIXItemEnumeratorClass))]
    public interface MIDERIXItemEnumerator : ICPSItemEnumerator
    {
    }

    [ComImport, Guid("87F36102-BCE7-4980-86C9-13C6877BD17B"), CoClass(typeof(MIDERIXKeywordsItemClass))]
    public interface MIDERIXKeywordsItem : ICPSKeywords, ICPSAlbumCoreEvents_Event
    {
    }

    /// <summary>
    /// Photo and playlist items share the ICPSItem Guid, so both expose the same Disconnect, ID,
    /// Type and Moniker members. They differ only in the class that new creates.
    /// </summary>
    [ComImport, Guid("F6F7E573-E5B6-483C-BBE7-5E01C9272EAA"), CoClass(typeof(MIDERIXPhotoItemClass))]
    public interface MIDERIXPhotoItem : ICPSItem, ICPSAlbumCoreEvents_Event
    {
    }

    [ComImport, Guid("68C49A6F-5624-45E7-B5B1-C4D5704A0AE2"), CoClass(typeof(MIDERIXPhotoTypePropertiesDescriptorClass))]
    public interface MIDERIXPhotoTypePropertiesDescriptor : ICPTypePropertiesDescriptor
    {
    }

    [ComImport, Guid("F6F7E573-E5B6-483C-BBE7-5E01C9272EAA"), CoClass(typeof(MIDERIXPlaylistItemClass))]
    public interface MIDERIXPlaylistItem : ICPSItem, ICPSAlbumCoreEvents_Event
    {
    }

    [ComImport, Guid("909134BA-086F-4C07-91C4-A2D4D8421A5A"), CoClass(typeof(MIDERIXRootClass))]
    public interface MIDERIXRoot : ICPSAlbum, ICPSAlbumCoreEvents_Event
    {
    }

    [ComImport, Guid("909134BA-086F-4C07-91C4-A2D4D8421A5A"), CoClass(typeof(MIDERIXRecentlyImportedClass))]
    public interface MIDERIXRecentlyImported : ICPSAlbum, ICPSAlbumCoreEvents_Event
    {
    }

    [ComImport, Guid("909134BA-086F-4C07-91C4-A2D4D8421A5A"), CoClass(typeof(MIDERIXDeviceAlbumClass))]
    public interface MIDERIXDeviceAlbum : ICPSAlbum, ICPSAlbumCoreEvents_Event
    {
    }

    [ComImport, Guid("EEFA37A6-D990-48BB-95F5-58A0AEAA3029"), CoClass(typeof(MIDERIXDeviceItemClass))]
    public interface MIDERIXDeviceItem : ICPSDeviceItem
    {
    }

    /// <summary>
    /// GetLibrary on the item collection returns a plain IDispatch object, so that object must be
    /// cast before typed members can be called on it.
    /// </summary>
    [ComImport, Guid("7A9AB44F-A493-4261-B819-92A49F064AC6"), CoClass(typeof(MIDERIXLibraryClass))]
    public interface MIDERIXLibrary : ICPSLibrary, ICPSAlbumCoreEvents_Event
    {
    }

}
