/*
 * Declarations of the album core's outgoing event interfaces: the dispatch interfaces the sink
 * helpers implement, the _Event interfaces whose events the event providers and coclasses expose,
 * and one delegate per event. Each delegate has the signature of the sink method of the same name.
 */
namespace SynoZo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Pure dispatch event interface of the album core: the source fires each event by its DispId,
    /// and ICPSAlbumCoreEvents_SinkHelper implements it.
    /// </summary>
    [ComImport, Guid("DE9089B4-02B0-4E12-8BCE-2580FC86B07F"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICPSAlbumCoreEvents
    {
        /// <summary>
        /// The source fires each event through IDispatch by this DispId, not by name or position,
        /// so each number must stay bound to its method. Renaming or reordering the methods leaves
        /// dispatch unchanged. varItemIDs is a VARIANT passed by reference, which is why the
        /// matching delegate below also takes it by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnAlbumCustomSortChanged([MarshalAs(UnmanagedType.Struct)] ref object varItemIDs, [In] int lAlbumID);
        /// <summary>
        /// bstrMoniker arrives as a BSTR and is marshaled to a .NET string before the handler sees
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void OnRefreshThumbnail([In] [MarshalAs(UnmanagedType.BStr)] string bstrMoniker);
        /// <summary>
        /// This event has no arguments; the call itself is the whole message.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void OnIsAlive();
        /// <summary>
        /// Takes a single album ID, as do OnAlbumDestroyed and OnAlbumUserFieldsChanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void OnAlbumCreated([In] int lAlbumID);
        /// <summary>
        /// Both arguments are int, with the removed album first and its parent second. Swapping
        /// them still compiles, so the order must be kept by hand here and in the delegate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void OnAlbumRemoved([In] int lAlbumID, [In] int lParentAlbumID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void OnAlbumDestroyed([In] int lAlbumID);
        /// <summary>
        /// The album ID comes first, then the cover moniker as a BSTR converted to string.
        /// OnAlbumNameChanged below has the same shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void OnAlbumCoverMonikerChanged([In] int lAlbumID, [In] [MarshalAs(UnmanagedType.BStr)] string bstrMoniker);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void OnAlbumNameChanged([In] int lAlbumID, [In] [MarshalAs(UnmanagedType.BStr)] string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void OnItemCreated([In] int lItemID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void OnItemDestroyed([In] int lItemID);
        /// <summary>
        /// The item ID comes first and the album ID second, the same order as in OnItemRemoved
        /// below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void OnItemAdded([In] int lItemID, [In] int lAlbumID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void OnItemRemoved([In] int lItemID, [In] int lAlbumID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void OnItemMonikerChanged([In] int lItemID, [In] [MarshalAs(UnmanagedType.BStr)] string bstrMoniker);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void OnItemThumbnailChanged([In] int lItemID, [In] [MarshalAs(UnmanagedType.BStr)] string bstrThumbMoniker);
        /// <summary>
        /// The item ID comes first, then the name. Every item event here that carries text puts the
        /// ID first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        void OnItemNameChanged([In] int lItemID, [In] [MarshalAs(UnmanagedType.BStr)] string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        void OnItemRotated([In] int lItemID, [In] int lRotation);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        void OnItemChanged([In] int lItemID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
        void OnUserFieldCreated([In] int lFieldID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
        void OnPreDestroyUserField([In] int lFieldID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        void OnUserFieldDestroyed([In] int lFieldID);
        /// <summary>
        /// The field ID comes first, then the item ID. OnKeywordAdded and OnKeywordRemoved follow
        /// the same pattern, with a keyword ID in front of the item ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
        void OnUserFieldAdded([In] int lFieldID, [In] int lItemID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
        void OnUserFieldRemoved([In] int lFieldID, [In] int lItemID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(23)]
        void OnUserFieldChanged([In] int lFieldID);
        /// <summary>
        /// varValue is an input VARIANT marshaled to object, so the handler receives whatever type
        /// the source puts in it. Unlike varItemIDs in OnAlbumCustomSortChanged, it is not passed
        /// by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(24)]
        void OnUserFieldValueChanged([In] int lFieldID, [In] int lItemID, [In] [MarshalAs(UnmanagedType.Struct)] object varValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(25)]
        void OnAlbumUserFieldsChanged([In] int lAlbumID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
        void OnKeywordCreated([In] int lKeywordID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(27)]
        void OnPreDestroyKeyword([In] int lKeywordID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(28)]
        void OnKeywordDestroyed([In] int lKeywordID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(29)]
        void OnKeywordRenamed([In] int lKeywordID);
        /// <summary>
        /// Takes no arguments, unlike the other keyword events, which each pass at least a keyword
        /// ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        void OnKeywordsReBound();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(31)]
        void OnKeywordAdded([In] int lKeywordID, [In] int lItemID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(32)]
        void OnKeywordRemoved([In] int lKeywordID, [In] int lItemID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(33)]
        void OnSearchCompleted();
        /// <summary>
        /// The sort field comes first as an unsigned 32-bit value and the album ID second. This
        /// reverses the ID-first order used by most other album events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(34)]
        void OnAlbumSortFieldChanged([In] uint dwSortField, [In] int lAlbumID);
        /// <summary>
        /// DispId 35 is the highest in this interface. A new event needs an unused DispId that
        /// agrees with the source, plus an event, a delegate and provider accessors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(35)]
        void OnAlbumSortOrderChanged([In] uint dwSortOrder, [In] int lAlbumID);
    }

    /// <summary>
    /// The events of ICPSAlbumCoreEvents as .NET events; ICPSAlbumCoreEvents_EventProvider connects
    /// them to the source's connection point.
    /// </summary>
    [ComEventInterface(typeof(ICPSAlbumCoreEvents), typeof(ICPSAlbumCoreEvents_EventProvider)), TypeLibType((short) 16), ComVisible(false)]
    public interface ICPSAlbumCoreEvents_Event
    {
        /// <summary>
        /// Every event listed here needs an explicit accessor in ICPSAlbumCoreEvents_EventProvider,
        /// which implements this interface, along with matching add_ and remove_ methods there. The
        /// order of these declarations has no effect on dispatch.
        /// </summary>
        event ICPSAlbumCoreEvents_OnAlbumCustomSortChangedEventHandler OnAlbumCustomSortChanged;
        event ICPSAlbumCoreEvents_OnRefreshThumbnailEventHandler OnRefreshThumbnail;
        /// <summary>
        /// A subscriber's handler must match the delegate type declared below with the same suffix,
        /// not the dispatch method.
        /// </summary>
        event ICPSAlbumCoreEvents_OnIsAliveEventHandler OnIsAlive;
        event ICPSAlbumCoreEvents_OnAlbumCreatedEventHandler OnAlbumCreated;
        event ICPSAlbumCoreEvents_OnAlbumRemovedEventHandler OnAlbumRemoved;
        event ICPSAlbumCoreEvents_OnAlbumDestroyedEventHandler OnAlbumDestroyed;
        event ICPSAlbumCoreEvents_OnAlbumCoverMonikerChangedEventHandler OnAlbumCoverMonikerChanged;
        event ICPSAlbumCoreEvents_OnAlbumNameChangedEventHandler OnAlbumNameChanged;
        event ICPSAlbumCoreEvents_OnItemCreatedEventHandler OnItemCreated;
        event ICPSAlbumCoreEvents_OnItemDestroyedEventHandler OnItemDestroyed;
        event ICPSAlbumCoreEvents_OnItemAddedEventHandler OnItemAdded;
        event ICPSAlbumCoreEvents_OnItemRemovedEventHandler OnItemRemoved;
        event ICPSAlbumCoreEvents_OnItemMonikerChangedEventHandler OnItemMonikerChanged;
        event ICPSAlbumCoreEvents_OnItemThumbnailChangedEventHandler OnItemThumbnailChanged;
        event ICPSAlbumCoreEvents_OnItemNameChangedEventHandler OnItemNameChanged;
        event ICPSAlbumCoreEvents_OnItemRotatedEventHandler OnItemRotated;
        event ICPSAlbumCoreEvents_OnItemChangedEventHandler OnItemChanged;
        event ICPSAlbumCoreEvents_OnUserFieldCreatedEventHandler OnUserFieldCreated;
        /// <summary>
        /// These are ComVisible(false) .NET events, so COM never sees them; it works only with the
        /// dispatch interface above.
        /// </summary>
        event ICPSAlbumCoreEvents_OnPreDestroyUserFieldEventHandler OnPreDestroyUserField;
        event ICPSAlbumCoreEvents_OnUserFieldDestroyedEventHandler OnUserFieldDestroyed;
        event ICPSAlbumCoreEvents_OnUserFieldAddedEventHandler OnUserFieldAdded;
        event ICPSAlbumCoreEvents_OnUserFieldRemovedEventHandler OnUserFieldRemoved;
        event ICPSAlbumCoreEvents_OnUserFieldChangedEventHandler OnUserFieldChanged;
        event ICPSAlbumCoreEvents_OnUserFieldValueChangedEventHandler OnUserFieldValueChanged;
        event ICPSAlbumCoreEvents_OnAlbumUserFieldsChangedEventHandler OnAlbumUserFieldsChanged;
        event ICPSAlbumCoreEvents_OnKeywordCreatedEventHandler OnKeywordCreated;
        event ICPSAlbumCoreEvents_OnPreDestroyKeywordEventHandler OnPreDestroyKeyword;
        event ICPSAlbumCoreEvents_OnKeywordDestroyedEventHandler OnKeywordDestroyed;
        event ICPSAlbumCoreEvents_OnKeywordRenamedEventHandler OnKeywordRenamed;
        event ICPSAlbumCoreEvents_OnKeywordsReBoundEventHandler OnKeywordsReBound;
        event ICPSAlbumCoreEvents_OnKeywordAddedEventHandler OnKeywordAdded;
        event ICPSAlbumCoreEvents_OnKeywordRemovedEventHandler OnKeywordRemoved;
        event ICPSAlbumCoreEvents_OnSearchCompletedEventHandler OnSearchCompleted;
        event ICPSAlbumCoreEvents_OnAlbumSortFieldChangedEventHandler OnAlbumSortFieldChanged;
        event ICPSAlbumCoreEvents_OnAlbumSortOrderChangedEventHandler OnAlbumSortOrderChanged;
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates hidden from COM. Because varItemIDs is ref, a
    /// handler that assigns to it changes the variable the invoker passed in.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnAlbumCustomSortChangedEventHandler([MarshalAs(UnmanagedType.Struct)] ref object varItemIDs, int lAlbumID);
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnRefreshThumbnailEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrMoniker);
    /// <summary>
    /// Parameterless, like OnIsAlive. OnKeywordsReBound and OnSearchCompleted below are the only
    /// other parameterless delegates.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnIsAliveEventHandler();
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnAlbumCreatedEventHandler(int lAlbumID);
    /// <summary>
    /// The album ID comes first, then the parent album ID. A handler written as (parent, child)
    /// would still compile and silently receive them swapped.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnAlbumRemovedEventHandler(int lAlbumID, int lParentAlbumID);
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnAlbumDestroyedEventHandler(int lAlbumID);
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnAlbumCoverMonikerChangedEventHandler(int lAlbumID, [MarshalAs(UnmanagedType.BStr)] string bstrMoniker);
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnAlbumNameChangedEventHandler(int lAlbumID, [MarshalAs(UnmanagedType.BStr)] string bstrName);
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnItemCreatedEventHandler(int lItemID);
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnItemDestroyedEventHandler(int lItemID);
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnItemAddedEventHandler(int lItemID, int lAlbumID);
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnItemRemovedEventHandler(int lItemID, int lAlbumID);
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnItemMonikerChangedEventHandler(int lItemID, [MarshalAs(UnmanagedType.BStr)] string bstrMoniker);
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnItemThumbnailChangedEventHandler(int lItemID, [MarshalAs(UnmanagedType.BStr)] string bstrThumbMoniker);
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnItemNameChangedEventHandler(int lItemID, [MarshalAs(UnmanagedType.BStr)] string bstrName);
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnItemRotatedEventHandler(int lItemID, int lRotation);
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnItemChangedEventHandler(int lItemID);
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnUserFieldCreatedEventHandler(int lFieldID);
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnPreDestroyUserFieldEventHandler(int lFieldID);
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnUserFieldDestroyedEventHandler(int lFieldID);
    /// <summary>
    /// The field ID comes first and the item ID second. The user-field-removed delegate below uses
    /// the same order.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnUserFieldAddedEventHandler(int lFieldID, int lItemID);
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnUserFieldRemovedEventHandler(int lFieldID, int lItemID);
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnUserFieldChangedEventHandler(int lFieldID);
    /// <summary>
    /// varValue keeps MarshalAs Struct from the dispatch method, so it is typed object and a
    /// handler must test or cast it before use.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnUserFieldValueChangedEventHandler(int lFieldID, int lItemID, [MarshalAs(UnmanagedType.Struct)] object varValue);
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnAlbumUserFieldsChangedEventHandler(int lAlbumID);
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnKeywordCreatedEventHandler(int lKeywordID);
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnPreDestroyKeywordEventHandler(int lKeywordID);
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnKeywordDestroyedEventHandler(int lKeywordID);
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnKeywordRenamedEventHandler(int lKeywordID);
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnKeywordsReBoundEventHandler();
    /// <summary>
    /// The keyword ID comes first, then the item ID, mirroring DispIds 31 and 32.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnKeywordAddedEventHandler(int lKeywordID, int lItemID);
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnKeywordRemovedEventHandler(int lKeywordID, int lItemID);
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnSearchCompletedEventHandler();
    /// <summary>
    /// dwSortField is uint. Values above 2,147,483,647 become negative if converted to int
    /// unchecked.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnAlbumSortFieldChangedEventHandler(uint dwSortField, int lAlbumID);
    [ComVisible(false)]
    public delegate void ICPSAlbumCoreEvents_OnAlbumSortOrderChangedEventHandler(uint dwSortOrder, int lAlbumID);

    /// <summary>
    /// Album-specific event interface; only the item collection raises it.
    /// </summary>
    [ComImport, Guid("E644DA98-C811-4D97-8A93-B09B54ED85D3"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICPSAlbumSpecificEvents
    {
        /// <summary>
        /// This DispId 1 does not clash with OnAlbumCustomSortChanged's DispId 1, because DispIds
        /// are resolved per dispatch interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void ItemDestroyed([In] int ItemID);
    }

    /// <summary>
    /// The flag value 16 is TypeLibTypeFlags.FHidden. ComEventInterface ties this interface to
    /// ICPSAlbumSpecificEvents and to the provider type whose accessor forwards ItemDestroyed.
    /// </summary>
    [ComEventInterface(typeof(ICPSAlbumSpecificEvents), typeof(ICPSAlbumSpecificEvents_EventProvider)), TypeLibType((short) 16), ComVisible(false)]
    public interface ICPSAlbumSpecificEvents_Event
    {
        /// <summary>
        /// This ItemDestroyed is distinct from ICPSAlbumCoreEvents_Event.OnItemDestroyed. The two
        /// use different delegate types, so a handler must be attached to each event separately
        /// even though both pass one int.
        /// </summary>
        event ICPSAlbumSpecificEvents_ItemDestroyedEventHandler ItemDestroyed;
    }

    /// <summary>
    /// This has the same shape as the album core's item-destroyed delegate, a single int, but it is
    /// a separate type, so neither can be assigned to the other.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICPSAlbumSpecificEvents_ItemDestroyedEventHandler(int ItemID);

    /// <summary>
    /// Binds the thumbnail generator's event interface to
    /// _ICPSThumbnailGeneratorEvents_EventProvider, whose explicit ThumbnailReady accessor forwards
    /// to that provider's add_ThumbnailReady and remove_ThumbnailReady.
    /// </summary>
    [ComEventInterface(typeof(_ICPSThumbnailGeneratorEvents), typeof(_ICPSThumbnailGeneratorEvents_EventProvider)), TypeLibType((short) 16), ComVisible(false)]
    public interface _ICPSThumbnailGeneratorEvents_Event
    {
        event _ICPSThumbnailGeneratorEvents_ThumbnailReadyEventHandler ThumbnailReady;
    }
}
