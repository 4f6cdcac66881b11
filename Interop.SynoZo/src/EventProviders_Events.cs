/*
 * The events of the _Event interfaces, implemented explicitly by the providers' add_ and remove_
 * methods.
 */
namespace SynoZo
{
    internal sealed partial class ICPSAlbumCoreEvents_EventProvider
    {
        /// <summary>
        /// Explicit implementation means += and -= work through ICPSAlbumCoreEvents_Event, not on
        /// the provider type itself. Each += reaches add_OnAlbumCustomSortChanged, which advises
        /// one new sink helper. Subscribing the same handler twice therefore makes two
        /// registrations, and each -= cancels only the oldest equal one.
        /// </summary>
        event ICPSAlbumCoreEvents_OnAlbumCustomSortChangedEventHandler ICPSAlbumCoreEvents_Event.OnAlbumCustomSortChanged { add { add_OnAlbumCustomSortChanged(value); } remove { remove_OnAlbumCustomSortChanged(value); } }
        event ICPSAlbumCoreEvents_OnRefreshThumbnailEventHandler ICPSAlbumCoreEvents_Event.OnRefreshThumbnail { add { add_OnRefreshThumbnail(value); } remove { remove_OnRefreshThumbnail(value); } }
        /// <summary>
        /// OnIsAlive carries no arguments, but subscribing to it costs the same as any other event:
        /// one Advise on the shared connection point and one helper in the shared list.
        /// </summary>
        event ICPSAlbumCoreEvents_OnIsAliveEventHandler ICPSAlbumCoreEvents_Event.OnIsAlive { add { add_OnIsAlive(value); } remove { remove_OnIsAlive(value); } }
        event ICPSAlbumCoreEvents_OnAlbumCreatedEventHandler ICPSAlbumCoreEvents_Event.OnAlbumCreated { add { add_OnAlbumCreated(value); } remove { remove_OnAlbumCreated(value); } }
        event ICPSAlbumCoreEvents_OnAlbumRemovedEventHandler ICPSAlbumCoreEvents_Event.OnAlbumRemoved { add { add_OnAlbumRemoved(value); } remove { remove_OnAlbumRemoved(value); } }
        /// <summary>
        /// Removing an OnAlbumDestroyed handler that was never added runs through
        /// remove_OnAlbumDestroyed's scan without any COM call, so a stray -= changes nothing.
        /// </summary>
        event ICPSAlbumCoreEvents_OnAlbumDestroyedEventHandler ICPSAlbumCoreEvents_Event.OnAlbumDestroyed { add { add_OnAlbumDestroyed(value); } remove { remove_OnAlbumDestroyed(value); } }
        event ICPSAlbumCoreEvents_OnAlbumCoverMonikerChangedEventHandler ICPSAlbumCoreEvents_Event.OnAlbumCoverMonikerChanged { add { add_OnAlbumCoverMonikerChanged(value); } remove { remove_OnAlbumCoverMonikerChanged(value); } }
        event ICPSAlbumCoreEvents_OnAlbumNameChangedEventHandler ICPSAlbumCoreEvents_Event.OnAlbumNameChanged { add { add_OnAlbumNameChanged(value); } remove { remove_OnAlbumNameChanged(value); } }
        event ICPSAlbumCoreEvents_OnItemCreatedEventHandler ICPSAlbumCoreEvents_Event.OnItemCreated { add { add_OnItemCreated(value); } remove { remove_OnItemCreated(value); } }
        event ICPSAlbumCoreEvents_OnItemDestroyedEventHandler ICPSAlbumCoreEvents_Event.OnItemDestroyed { add { add_OnItemDestroyed(value); } remove { remove_OnItemDestroyed(value); } }
        /// <summary>
        /// The add and remove paths both use the item-added delegate field. A handler added to
        /// OnItemAdded can only be removed through this accessor, never through OnItemRemoved on
        /// the next line.
        /// </summary>
        event ICPSAlbumCoreEvents_OnItemAddedEventHandler ICPSAlbumCoreEvents_Event.OnItemAdded { add { add_OnItemAdded(value); } remove { remove_OnItemAdded(value); } }
        event ICPSAlbumCoreEvents_OnItemRemovedEventHandler ICPSAlbumCoreEvents_Event.OnItemRemoved { add { add_OnItemRemoved(value); } remove { remove_OnItemRemoved(value); } }
        event ICPSAlbumCoreEvents_OnItemMonikerChangedEventHandler ICPSAlbumCoreEvents_Event.OnItemMonikerChanged { add { add_OnItemMonikerChanged(value); } remove { remove_OnItemMonikerChanged(value); } }
        event ICPSAlbumCoreEvents_OnItemThumbnailChangedEventHandler ICPSAlbumCoreEvents_Event.OnItemThumbnailChanged { add { add_OnItemThumbnailChanged(value); } remove { remove_OnItemThumbnailChanged(value); } }
        event ICPSAlbumCoreEvents_OnItemNameChangedEventHandler ICPSAlbumCoreEvents_Event.OnItemNameChanged { add { add_OnItemNameChanged(value); } remove { remove_OnItemNameChanged(value); } }
        event ICPSAlbumCoreEvents_OnItemRotatedEventHandler ICPSAlbumCoreEvents_Event.OnItemRotated { add { add_OnItemRotated(value); } remove { remove_OnItemRotated(value); } }
        event ICPSAlbumCoreEvents_OnItemChangedEventHandler ICPSAlbumCoreEvents_Event.OnItemChanged { add { add_OnItemChanged(value); } remove { remove_OnItemChanged(value); } }
        event ICPSAlbumCoreEvents_OnUserFieldCreatedEventHandler ICPSAlbumCoreEvents_Event.OnUserFieldCreated { add { add_OnUserFieldCreated(value); } remove { remove_OnUserFieldCreated(value); } }
        /// <summary>
        /// OnPreDestroyUserField and OnUserFieldDestroyed on the next line have separate accessors
        /// and separate helper fields, so unsubscribing from one leaves a subscription to the other
        /// advised.
        /// </summary>
        event ICPSAlbumCoreEvents_OnPreDestroyUserFieldEventHandler ICPSAlbumCoreEvents_Event.OnPreDestroyUserField { add { add_OnPreDestroyUserField(value); } remove { remove_OnPreDestroyUserField(value); } }
        event ICPSAlbumCoreEvents_OnUserFieldDestroyedEventHandler ICPSAlbumCoreEvents_Event.OnUserFieldDestroyed { add { add_OnUserFieldDestroyed(value); } remove { remove_OnUserFieldDestroyed(value); } }
        event ICPSAlbumCoreEvents_OnUserFieldAddedEventHandler ICPSAlbumCoreEvents_Event.OnUserFieldAdded { add { add_OnUserFieldAdded(value); } remove { remove_OnUserFieldAdded(value); } }
        event ICPSAlbumCoreEvents_OnUserFieldRemovedEventHandler ICPSAlbumCoreEvents_Event.OnUserFieldRemoved { add { add_OnUserFieldRemoved(value); } remove { remove_OnUserFieldRemoved(value); } }
        event ICPSAlbumCoreEvents_OnUserFieldChangedEventHandler ICPSAlbumCoreEvents_Event.OnUserFieldChanged { add { add_OnUserFieldChanged(value); } remove { remove_OnUserFieldChanged(value); } }
        event ICPSAlbumCoreEvents_OnUserFieldValueChangedEventHandler ICPSAlbumCoreEvents_Event.OnUserFieldValueChanged { add { add_OnUserFieldValueChanged(value); } remove { remove_OnUserFieldValueChanged(value); } }
        /// <summary>
        /// Every accessor here feeds the same list and connection point. The first add_ of any of
        /// these events runs Init, and only the -= that removes the last helper releases the
        /// connection point, whichever event that helper serves.
        /// </summary>
        event ICPSAlbumCoreEvents_OnAlbumUserFieldsChangedEventHandler ICPSAlbumCoreEvents_Event.OnAlbumUserFieldsChanged { add { add_OnAlbumUserFieldsChanged(value); } remove { remove_OnAlbumUserFieldsChanged(value); } }
        event ICPSAlbumCoreEvents_OnKeywordCreatedEventHandler ICPSAlbumCoreEvents_Event.OnKeywordCreated { add { add_OnKeywordCreated(value); } remove { remove_OnKeywordCreated(value); } }
        event ICPSAlbumCoreEvents_OnPreDestroyKeywordEventHandler ICPSAlbumCoreEvents_Event.OnPreDestroyKeyword { add { add_OnPreDestroyKeyword(value); } remove { remove_OnPreDestroyKeyword(value); } }
        event ICPSAlbumCoreEvents_OnKeywordDestroyedEventHandler ICPSAlbumCoreEvents_Event.OnKeywordDestroyed { add { add_OnKeywordDestroyed(value); } remove { remove_OnKeywordDestroyed(value); } }
        event ICPSAlbumCoreEvents_OnKeywordRenamedEventHandler ICPSAlbumCoreEvents_Event.OnKeywordRenamed { add { add_OnKeywordRenamed(value); } remove { remove_OnKeywordRenamed(value); } }
        /// <summary>
        /// The accessor only forwards. The locking happens inside add_OnKeywordsReBound and
        /// remove_OnKeywordsReBound, which lock the provider instance, so += and -= from different
        /// threads are serialized there.
        /// </summary>
        event ICPSAlbumCoreEvents_OnKeywordsReBoundEventHandler ICPSAlbumCoreEvents_Event.OnKeywordsReBound { add { add_OnKeywordsReBound(value); } remove { remove_OnKeywordsReBound(value); } }
        event ICPSAlbumCoreEvents_OnKeywordAddedEventHandler ICPSAlbumCoreEvents_Event.OnKeywordAdded { add { add_OnKeywordAdded(value); } remove { remove_OnKeywordAdded(value); } }
        event ICPSAlbumCoreEvents_OnKeywordRemovedEventHandler ICPSAlbumCoreEvents_Event.OnKeywordRemoved { add { add_OnKeywordRemoved(value); } remove { remove_OnKeywordRemoved(value); } }
        /// <summary>
        /// Example: += A, then += B, then -= A takes the list from [A, B] to [B] and keeps the
        /// connection point. A final -= B finds count 1 and releases it.
        /// </summary>
        event ICPSAlbumCoreEvents_OnSearchCompletedEventHandler ICPSAlbumCoreEvents_Event.OnSearchCompleted { add { add_OnSearchCompleted(value); } remove { remove_OnSearchCompleted(value); } }
        event ICPSAlbumCoreEvents_OnAlbumSortFieldChangedEventHandler ICPSAlbumCoreEvents_Event.OnAlbumSortFieldChanged { add { add_OnAlbumSortFieldChanged(value); } remove { remove_OnAlbumSortFieldChanged(value); } }
        /// <summary>
        /// Each accessor name must match an event of ICPSAlbumCoreEvents_Event exactly. The
        /// provider implements that interface, so an event declared there with no accessor here
        /// stops the class from compiling.
        /// </summary>
        event ICPSAlbumCoreEvents_OnAlbumSortOrderChangedEventHandler ICPSAlbumCoreEvents_Event.OnAlbumSortOrderChanged { add { add_OnAlbumSortOrderChanged(value); } remove { remove_OnAlbumSortOrderChanged(value); } }
    }

    internal sealed partial class ICPSAlbumSpecificEvents_EventProvider
    {
        /// <summary>
        /// The album-specific provider forwards ItemDestroyed to its own add_ItemDestroyed and
        /// remove_ItemDestroyed. These are separate from the album core provider's OnItemDestroyed
        /// accessors above.
        /// </summary>
        event ICPSAlbumSpecificEvents_ItemDestroyedEventHandler ICPSAlbumSpecificEvents_Event.ItemDestroyed { add { add_ItemDestroyed(value); } remove { remove_ItemDestroyed(value); } }
    }

    internal sealed partial class _ICPSThumbnailGeneratorEvents_EventProvider
    {
        /// <summary>
        /// ThumbnailReady forwards the same way to add_ThumbnailReady and remove_ThumbnailReady,
        /// which are members of _ICPSThumbnailGeneratorEvents_EventProvider, not of the album core
        /// provider.
        /// </summary>
        event _ICPSThumbnailGeneratorEvents_ThumbnailReadyEventHandler _ICPSThumbnailGeneratorEvents_Event.ThumbnailReady { add { add_ThumbnailReady(value); } remove { remove_ThumbnailReady(value); } }
    }
}
