/*
 * The events and item properties of the coclasses, supplied by the runtime like their methods.
 */
namespace SynoZo
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public partial class RCMMRUClass
    {
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCustomSortChangedEventHandler OnAlbumCustomSortChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnRefreshThumbnailEventHandler OnRefreshThumbnail;
        public virtual extern event ICPSAlbumCoreEvents_OnIsAliveEventHandler OnIsAlive;
        /// <summary>
        /// OnAlbumCreated, OnAlbumRemoved and OnAlbumDestroyed are three separate members with
        /// three separate delegate types. A handler attached to one of them is never reached
        /// through the other two, so a listener that must see an album both removed and destroyed
        /// has to subscribe to both events.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCreatedEventHandler OnAlbumCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumRemovedEventHandler OnAlbumRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumDestroyedEventHandler OnAlbumDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCoverMonikerChangedEventHandler OnAlbumCoverMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumNameChangedEventHandler OnAlbumNameChanged;
        /// <summary>
        /// The item events run from here through OnItemChanged, nine members in all. OnItemChanged
        /// is a member of its own, not a grouping of the more specific ones such as
        /// OnItemNameChanged or OnItemRotated. Subscribing only to OnItemChanged therefore attaches
        /// nothing to those.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnItemCreatedEventHandler OnItemCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemDestroyedEventHandler OnItemDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnItemAddedEventHandler OnItemAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRemovedEventHandler OnItemRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnItemMonikerChangedEventHandler OnItemMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemThumbnailChangedEventHandler OnItemThumbnailChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemNameChangedEventHandler OnItemNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRotatedEventHandler OnItemRotated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemChangedEventHandler OnItemChanged;
        /// <summary>
        /// The user-field events run from here through OnAlbumUserFieldsChanged, eight members in
        /// all. OnPreDestroyUserField and OnUserFieldDestroyed are separate declarations, so code
        /// that needs both notices subscribes to each. Which of the two is raised first is not
        /// settled by these declarations.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldCreatedEventHandler OnUserFieldCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyUserFieldEventHandler OnPreDestroyUserField;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldDestroyedEventHandler OnUserFieldDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldAddedEventHandler OnUserFieldAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldRemovedEventHandler OnUserFieldRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldChangedEventHandler OnUserFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldValueChangedEventHandler OnUserFieldValueChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumUserFieldsChangedEventHandler OnAlbumUserFieldsChanged;
        /// <summary>
        /// The keyword events run from here through OnKeywordRemoved, seven members in all.
        /// OnKeywordRenamed and OnKeywordsReBound are distinct members with distinct delegate
        /// types. A handler for one cannot be attached to the other unless it is wrapped in a new
        /// delegate of the other type.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordCreatedEventHandler OnKeywordCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyKeywordEventHandler OnPreDestroyKeyword;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordDestroyedEventHandler OnKeywordDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRenamedEventHandler OnKeywordRenamed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordsReBoundEventHandler OnKeywordsReBound;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordAddedEventHandler OnKeywordAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRemovedEventHandler OnKeywordRemoved;
        /// <summary>
        /// Sort state is spread over three members: OnAlbumCustomSortChanged at the top of the
        /// class, and OnAlbumSortFieldChanged and OnAlbumSortOrderChanged just below. A listener
        /// that must follow every sort change attaches to all three, because none of them is
        /// declared in terms of another.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnSearchCompletedEventHandler OnSearchCompleted;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortFieldChangedEventHandler OnAlbumSortFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortOrderChangedEventHandler OnAlbumSortOrderChanged;
    }

    public partial class RCMMRUSectionClass
    {
        /// <summary>
        /// RCMMRUSectionClass declares the same 35 event names as RCMMRUClass, in the same order
        /// and with the same delegate types. One handler method can therefore be attached to an
        /// event of either class without adapting it. Each class still has its own member, so
        /// subscribing on an RCMMRUClass instance attaches nothing to an RCMMRUSectionClass
        /// instance.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCustomSortChangedEventHandler OnAlbumCustomSortChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnRefreshThumbnailEventHandler OnRefreshThumbnail;
        /// <summary>
        /// Each event here is virtual, so a derived class may override it with its own add and
        /// remove accessors. An override event must keep exactly the handler type declared here,
        /// for example ICPSAlbumCoreEvents_OnIsAliveEventHandler for this one. It cannot narrow or
        /// widen that type.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnIsAliveEventHandler OnIsAlive;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCreatedEventHandler OnAlbumCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumRemovedEventHandler OnAlbumRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumDestroyedEventHandler OnAlbumDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCoverMonikerChangedEventHandler OnAlbumCoverMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumNameChangedEventHandler OnAlbumNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemCreatedEventHandler OnItemCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemDestroyedEventHandler OnItemDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnItemAddedEventHandler OnItemAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRemovedEventHandler OnItemRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnItemMonikerChangedEventHandler OnItemMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemThumbnailChangedEventHandler OnItemThumbnailChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemNameChangedEventHandler OnItemNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRotatedEventHandler OnItemRotated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemChangedEventHandler OnItemChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldCreatedEventHandler OnUserFieldCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyUserFieldEventHandler OnPreDestroyUserField;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldDestroyedEventHandler OnUserFieldDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldAddedEventHandler OnUserFieldAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldRemovedEventHandler OnUserFieldRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldChangedEventHandler OnUserFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldValueChangedEventHandler OnUserFieldValueChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumUserFieldsChangedEventHandler OnAlbumUserFieldsChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordCreatedEventHandler OnKeywordCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyKeywordEventHandler OnPreDestroyKeyword;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordDestroyedEventHandler OnKeywordDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRenamedEventHandler OnKeywordRenamed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordsReBoundEventHandler OnKeywordsReBound;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordAddedEventHandler OnKeywordAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRemovedEventHandler OnKeywordRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnSearchCompletedEventHandler OnSearchCompleted;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortFieldChangedEventHandler OnAlbumSortFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortOrderChangedEventHandler OnAlbumSortOrderChanged;
    }

    public partial class MIDERIXSearchResultsClass
    {
        /// <summary>
        /// MIDERIXSearchResultsClass repeats the full set of 35 core events with unchanged delegate
        /// types. Code already written against the album classes can subscribe here with the same
        /// handler methods.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCustomSortChangedEventHandler OnAlbumCustomSortChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnRefreshThumbnailEventHandler OnRefreshThumbnail;
        public virtual extern event ICPSAlbumCoreEvents_OnIsAliveEventHandler OnIsAlive;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCreatedEventHandler OnAlbumCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumRemovedEventHandler OnAlbumRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumDestroyedEventHandler OnAlbumDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCoverMonikerChangedEventHandler OnAlbumCoverMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumNameChangedEventHandler OnAlbumNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemCreatedEventHandler OnItemCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemDestroyedEventHandler OnItemDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnItemAddedEventHandler OnItemAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRemovedEventHandler OnItemRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnItemMonikerChangedEventHandler OnItemMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemThumbnailChangedEventHandler OnItemThumbnailChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemNameChangedEventHandler OnItemNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRotatedEventHandler OnItemRotated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemChangedEventHandler OnItemChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldCreatedEventHandler OnUserFieldCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyUserFieldEventHandler OnPreDestroyUserField;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldDestroyedEventHandler OnUserFieldDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldAddedEventHandler OnUserFieldAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldRemovedEventHandler OnUserFieldRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldChangedEventHandler OnUserFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldValueChangedEventHandler OnUserFieldValueChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumUserFieldsChangedEventHandler OnAlbumUserFieldsChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordCreatedEventHandler OnKeywordCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyKeywordEventHandler OnPreDestroyKeyword;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordDestroyedEventHandler OnKeywordDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRenamedEventHandler OnKeywordRenamed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordsReBoundEventHandler OnKeywordsReBound;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordAddedEventHandler OnKeywordAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRemovedEventHandler OnKeywordRemoved;
        /// <summary>
        /// OnSearchCompleted has the same name and delegate type in every class of this file that
        /// declares the core set. It appears here as well as in classes whose names say nothing
        /// about searching, so a subscriber cannot tell from the declaration alone which instances
        /// will raise it.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnSearchCompletedEventHandler OnSearchCompleted;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortFieldChangedEventHandler OnAlbumSortFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortOrderChangedEventHandler OnAlbumSortOrderChanged;
    }

    public partial class MIDERIXShoeboxClass
    {
        /// <summary>
        /// MIDERIXShoeboxClass declares the same event list again. Because the accessors are
        /// extern, a handler attached here is kept by whatever supplies those accessors, not by a
        /// delegate field in this class.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCustomSortChangedEventHandler OnAlbumCustomSortChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnRefreshThumbnailEventHandler OnRefreshThumbnail;
        public virtual extern event ICPSAlbumCoreEvents_OnIsAliveEventHandler OnIsAlive;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCreatedEventHandler OnAlbumCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumRemovedEventHandler OnAlbumRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumDestroyedEventHandler OnAlbumDestroyed;
        /// <summary>
        /// OnAlbumCoverMonikerChanged and OnItemMonikerChanged, further down, are separate members
        /// with separate delegate types. A subscriber interested in monikers of both albums and
        /// items needs two handlers, or one method compatible with both signatures, converted
        /// twice.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCoverMonikerChangedEventHandler OnAlbumCoverMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumNameChangedEventHandler OnAlbumNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemCreatedEventHandler OnItemCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemDestroyedEventHandler OnItemDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnItemAddedEventHandler OnItemAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRemovedEventHandler OnItemRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnItemMonikerChangedEventHandler OnItemMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemThumbnailChangedEventHandler OnItemThumbnailChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemNameChangedEventHandler OnItemNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRotatedEventHandler OnItemRotated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemChangedEventHandler OnItemChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldCreatedEventHandler OnUserFieldCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyUserFieldEventHandler OnPreDestroyUserField;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldDestroyedEventHandler OnUserFieldDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldAddedEventHandler OnUserFieldAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldRemovedEventHandler OnUserFieldRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldChangedEventHandler OnUserFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldValueChangedEventHandler OnUserFieldValueChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumUserFieldsChangedEventHandler OnAlbumUserFieldsChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordCreatedEventHandler OnKeywordCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyKeywordEventHandler OnPreDestroyKeyword;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordDestroyedEventHandler OnKeywordDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRenamedEventHandler OnKeywordRenamed;
        /// <summary>
        /// OnKeywordsReBound is spelled with a plural and a capital B, unlike the singular keyword
        /// events around it. Subscribing code must use the name exactly as declared, since C# event
        /// names are case-sensitive.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordsReBoundEventHandler OnKeywordsReBound;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordAddedEventHandler OnKeywordAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRemovedEventHandler OnKeywordRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnSearchCompletedEventHandler OnSearchCompleted;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortFieldChangedEventHandler OnAlbumSortFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortOrderChangedEventHandler OnAlbumSortOrderChanged;
    }

    public partial class MIDERIXThumbnailGeneratorClass
    {
        /// <summary>
        /// MIDERIXThumbnailGeneratorClass declares only ThumbnailReady here. Its delegate type,
        /// _ICPSThumbnailGeneratorEvents_ThumbnailReadyEventHandler, belongs to a different family
        /// from the ICPSAlbumCoreEvents handlers used everywhere else in this namespace block. A
        /// handler delegate built for the core events cannot be attached to it without converting
        /// it to this type.
        /// </summary>
        public virtual extern event _ICPSThumbnailGeneratorEvents_ThumbnailReadyEventHandler ThumbnailReady;
    }

    public partial class MIDERIXUserFieldsAlbumClass
    {
        /// <summary>
        /// MIDERIXUserFieldsAlbumClass carries the complete core event list, not just the
        /// user-field subset. Listeners may attach to album, item and keyword events here with the
        /// same delegate types as on the other classes.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCustomSortChangedEventHandler OnAlbumCustomSortChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnRefreshThumbnailEventHandler OnRefreshThumbnail;
        public virtual extern event ICPSAlbumCoreEvents_OnIsAliveEventHandler OnIsAlive;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCreatedEventHandler OnAlbumCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumRemovedEventHandler OnAlbumRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumDestroyedEventHandler OnAlbumDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCoverMonikerChangedEventHandler OnAlbumCoverMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumNameChangedEventHandler OnAlbumNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemCreatedEventHandler OnItemCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemDestroyedEventHandler OnItemDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnItemAddedEventHandler OnItemAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRemovedEventHandler OnItemRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnItemMonikerChangedEventHandler OnItemMonikerChanged;
        /// <summary>
        /// OnItemThumbnailChanged is distinct from OnRefreshThumbnail at the top of the class, and
        /// each has its own delegate type. A thumbnail cache that must react to both attaches two
        /// handlers.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnItemThumbnailChangedEventHandler OnItemThumbnailChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemNameChangedEventHandler OnItemNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRotatedEventHandler OnItemRotated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemChangedEventHandler OnItemChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldCreatedEventHandler OnUserFieldCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyUserFieldEventHandler OnPreDestroyUserField;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldDestroyedEventHandler OnUserFieldDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldAddedEventHandler OnUserFieldAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldRemovedEventHandler OnUserFieldRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldChangedEventHandler OnUserFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldValueChangedEventHandler OnUserFieldValueChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumUserFieldsChangedEventHandler OnAlbumUserFieldsChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordCreatedEventHandler OnKeywordCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyKeywordEventHandler OnPreDestroyKeyword;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordDestroyedEventHandler OnKeywordDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRenamedEventHandler OnKeywordRenamed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordsReBoundEventHandler OnKeywordsReBound;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordAddedEventHandler OnKeywordAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRemovedEventHandler OnKeywordRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnSearchCompletedEventHandler OnSearchCompleted;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortFieldChangedEventHandler OnAlbumSortFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortOrderChangedEventHandler OnAlbumSortOrderChanged;
    }

    public partial class MIDERIXUserFieldsItemClass
    {
        /// <summary>
        /// MIDERIXUserFieldsItemClass again declares all 35 core events. The ordering of the list
        /// matches every other class with the core set, so a maintainer comparing classes can line
        /// them up member for member.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCustomSortChangedEventHandler OnAlbumCustomSortChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnRefreshThumbnailEventHandler OnRefreshThumbnail;
        public virtual extern event ICPSAlbumCoreEvents_OnIsAliveEventHandler OnIsAlive;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCreatedEventHandler OnAlbumCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumRemovedEventHandler OnAlbumRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumDestroyedEventHandler OnAlbumDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCoverMonikerChangedEventHandler OnAlbumCoverMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumNameChangedEventHandler OnAlbumNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemCreatedEventHandler OnItemCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemDestroyedEventHandler OnItemDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnItemAddedEventHandler OnItemAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRemovedEventHandler OnItemRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnItemMonikerChangedEventHandler OnItemMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemThumbnailChangedEventHandler OnItemThumbnailChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemNameChangedEventHandler OnItemNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRotatedEventHandler OnItemRotated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemChangedEventHandler OnItemChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldCreatedEventHandler OnUserFieldCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyUserFieldEventHandler OnPreDestroyUserField;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldDestroyedEventHandler OnUserFieldDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldAddedEventHandler OnUserFieldAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldRemovedEventHandler OnUserFieldRemoved;
        /// <summary>
        /// OnUserFieldChanged and OnUserFieldValueChanged are separate members. Attaching to
        /// OnUserFieldChanged does not attach to OnUserFieldValueChanged.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldChangedEventHandler OnUserFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldValueChangedEventHandler OnUserFieldValueChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumUserFieldsChangedEventHandler OnAlbumUserFieldsChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordCreatedEventHandler OnKeywordCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyKeywordEventHandler OnPreDestroyKeyword;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordDestroyedEventHandler OnKeywordDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRenamedEventHandler OnKeywordRenamed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordsReBoundEventHandler OnKeywordsReBound;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordAddedEventHandler OnKeywordAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRemovedEventHandler OnKeywordRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnSearchCompletedEventHandler OnSearchCompleted;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortFieldChangedEventHandler OnAlbumSortFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortOrderChangedEventHandler OnAlbumSortOrderChanged;
    }

    public partial class MIDERIXUserFieldsLibraryClass
    {
        /// <summary>
        /// MIDERIXUserFieldsLibraryClass repeats the core set with identical delegate types. Adding
        /// or removing an event in one class leaves the others untouched, because each class lists
        /// its own copy of every declaration.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCustomSortChangedEventHandler OnAlbumCustomSortChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnRefreshThumbnailEventHandler OnRefreshThumbnail;
        public virtual extern event ICPSAlbumCoreEvents_OnIsAliveEventHandler OnIsAlive;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCreatedEventHandler OnAlbumCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumRemovedEventHandler OnAlbumRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumDestroyedEventHandler OnAlbumDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCoverMonikerChangedEventHandler OnAlbumCoverMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumNameChangedEventHandler OnAlbumNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemCreatedEventHandler OnItemCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemDestroyedEventHandler OnItemDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnItemAddedEventHandler OnItemAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRemovedEventHandler OnItemRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnItemMonikerChangedEventHandler OnItemMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemThumbnailChangedEventHandler OnItemThumbnailChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemNameChangedEventHandler OnItemNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRotatedEventHandler OnItemRotated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemChangedEventHandler OnItemChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldCreatedEventHandler OnUserFieldCreated;
        /// <summary>
        /// OnPreDestroyUserField has its own delegate type, different from the one for
        /// OnUserFieldDestroyed. A single method can serve both only if its parameter list fits
        /// both delegate types.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyUserFieldEventHandler OnPreDestroyUserField;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldDestroyedEventHandler OnUserFieldDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldAddedEventHandler OnUserFieldAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldRemovedEventHandler OnUserFieldRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldChangedEventHandler OnUserFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldValueChangedEventHandler OnUserFieldValueChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumUserFieldsChangedEventHandler OnAlbumUserFieldsChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordCreatedEventHandler OnKeywordCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyKeywordEventHandler OnPreDestroyKeyword;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordDestroyedEventHandler OnKeywordDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRenamedEventHandler OnKeywordRenamed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordsReBoundEventHandler OnKeywordsReBound;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordAddedEventHandler OnKeywordAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRemovedEventHandler OnKeywordRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnSearchCompletedEventHandler OnSearchCompleted;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortFieldChangedEventHandler OnAlbumSortFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortOrderChangedEventHandler OnAlbumSortOrderChanged;
    }

    public partial class MIDERIXAlbumClass
    {
        /// <summary>
        /// MIDERIXAlbumClass declares the core set with the same names and types. Subscribing
        /// through an MIDERIXAlbumClass reference binds at compile time to these virtual members,
        /// and calls reach a derived class's override if one exists.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCustomSortChangedEventHandler OnAlbumCustomSortChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnRefreshThumbnailEventHandler OnRefreshThumbnail;
        /// <summary>
        /// Like every event here, OnIsAlive cannot be raised from C# code inside the class by
        /// writing OnIsAlive(...). With an extern declaration there is no delegate field to invoke,
        /// only the add and remove accessors.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnIsAliveEventHandler OnIsAlive;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCreatedEventHandler OnAlbumCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumRemovedEventHandler OnAlbumRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumDestroyedEventHandler OnAlbumDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCoverMonikerChangedEventHandler OnAlbumCoverMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumNameChangedEventHandler OnAlbumNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemCreatedEventHandler OnItemCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemDestroyedEventHandler OnItemDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnItemAddedEventHandler OnItemAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRemovedEventHandler OnItemRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnItemMonikerChangedEventHandler OnItemMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemThumbnailChangedEventHandler OnItemThumbnailChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemNameChangedEventHandler OnItemNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRotatedEventHandler OnItemRotated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemChangedEventHandler OnItemChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldCreatedEventHandler OnUserFieldCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyUserFieldEventHandler OnPreDestroyUserField;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldDestroyedEventHandler OnUserFieldDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldAddedEventHandler OnUserFieldAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldRemovedEventHandler OnUserFieldRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldChangedEventHandler OnUserFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldValueChangedEventHandler OnUserFieldValueChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumUserFieldsChangedEventHandler OnAlbumUserFieldsChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordCreatedEventHandler OnKeywordCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyKeywordEventHandler OnPreDestroyKeyword;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordDestroyedEventHandler OnKeywordDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRenamedEventHandler OnKeywordRenamed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordsReBoundEventHandler OnKeywordsReBound;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordAddedEventHandler OnKeywordAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRemovedEventHandler OnKeywordRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnSearchCompletedEventHandler OnSearchCompleted;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortFieldChangedEventHandler OnAlbumSortFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortOrderChangedEventHandler OnAlbumSortOrderChanged;
    }

    public partial class MIDERIXAllAlbumsAlbumClass
    {
        /// <summary>
        /// MIDERIXAllAlbumsAlbumClass carries the same 35 events. The type name differs from
        /// MIDERIXAlbumClass, but nothing in these declarations relates the two classes, so each
        /// needs its own subscription.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCustomSortChangedEventHandler OnAlbumCustomSortChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnRefreshThumbnailEventHandler OnRefreshThumbnail;
        public virtual extern event ICPSAlbumCoreEvents_OnIsAliveEventHandler OnIsAlive;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCreatedEventHandler OnAlbumCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumRemovedEventHandler OnAlbumRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumDestroyedEventHandler OnAlbumDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCoverMonikerChangedEventHandler OnAlbumCoverMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumNameChangedEventHandler OnAlbumNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemCreatedEventHandler OnItemCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemDestroyedEventHandler OnItemDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnItemAddedEventHandler OnItemAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRemovedEventHandler OnItemRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnItemMonikerChangedEventHandler OnItemMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemThumbnailChangedEventHandler OnItemThumbnailChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemNameChangedEventHandler OnItemNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRotatedEventHandler OnItemRotated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemChangedEventHandler OnItemChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldCreatedEventHandler OnUserFieldCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyUserFieldEventHandler OnPreDestroyUserField;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldDestroyedEventHandler OnUserFieldDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldAddedEventHandler OnUserFieldAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldRemovedEventHandler OnUserFieldRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldChangedEventHandler OnUserFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldValueChangedEventHandler OnUserFieldValueChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumUserFieldsChangedEventHandler OnAlbumUserFieldsChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordCreatedEventHandler OnKeywordCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyKeywordEventHandler OnPreDestroyKeyword;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordDestroyedEventHandler OnKeywordDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRenamedEventHandler OnKeywordRenamed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordsReBoundEventHandler OnKeywordsReBound;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordAddedEventHandler OnKeywordAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRemovedEventHandler OnKeywordRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnSearchCompletedEventHandler OnSearchCompleted;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortFieldChangedEventHandler OnAlbumSortFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortOrderChangedEventHandler OnAlbumSortOrderChanged;
    }

    public partial class MIDERIXAllFilesClass
    {
        /// <summary>
        /// MIDERIXAllFilesClass declares the same list. A handler written for
        /// ICPSAlbumCoreEvents_OnItemAddedEventHandler on any other class here fits OnItemAdded on
        /// this one unchanged.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCustomSortChangedEventHandler OnAlbumCustomSortChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnRefreshThumbnailEventHandler OnRefreshThumbnail;
        public virtual extern event ICPSAlbumCoreEvents_OnIsAliveEventHandler OnIsAlive;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCreatedEventHandler OnAlbumCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumRemovedEventHandler OnAlbumRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumDestroyedEventHandler OnAlbumDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCoverMonikerChangedEventHandler OnAlbumCoverMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumNameChangedEventHandler OnAlbumNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemCreatedEventHandler OnItemCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemDestroyedEventHandler OnItemDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnItemAddedEventHandler OnItemAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRemovedEventHandler OnItemRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnItemMonikerChangedEventHandler OnItemMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemThumbnailChangedEventHandler OnItemThumbnailChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemNameChangedEventHandler OnItemNameChanged;
        /// <summary>
        /// OnItemRotated is an item event of its own, separate from OnItemThumbnailChanged and
        /// OnItemChanged. Subscribing to those two attaches nothing here.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnItemRotatedEventHandler OnItemRotated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemChangedEventHandler OnItemChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldCreatedEventHandler OnUserFieldCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyUserFieldEventHandler OnPreDestroyUserField;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldDestroyedEventHandler OnUserFieldDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldAddedEventHandler OnUserFieldAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldRemovedEventHandler OnUserFieldRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldChangedEventHandler OnUserFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldValueChangedEventHandler OnUserFieldValueChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumUserFieldsChangedEventHandler OnAlbumUserFieldsChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordCreatedEventHandler OnKeywordCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyKeywordEventHandler OnPreDestroyKeyword;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordDestroyedEventHandler OnKeywordDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRenamedEventHandler OnKeywordRenamed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordsReBoundEventHandler OnKeywordsReBound;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordAddedEventHandler OnKeywordAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRemovedEventHandler OnKeywordRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnSearchCompletedEventHandler OnSearchCompleted;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortFieldChangedEventHandler OnAlbumSortFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortOrderChangedEventHandler OnAlbumSortOrderChanged;
    }

    public partial class MIDERIXArchiveClass
    {
        /// <summary>
        /// MIDERIXArchiveClass repeats the core set. As with the others, the add and remove
        /// accessors are both extern, so neither the order in which handlers are called nor how
        /// duplicates are treated can be read from this declaration.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCustomSortChangedEventHandler OnAlbumCustomSortChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnRefreshThumbnailEventHandler OnRefreshThumbnail;
        public virtual extern event ICPSAlbumCoreEvents_OnIsAliveEventHandler OnIsAlive;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCreatedEventHandler OnAlbumCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumRemovedEventHandler OnAlbumRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumDestroyedEventHandler OnAlbumDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCoverMonikerChangedEventHandler OnAlbumCoverMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumNameChangedEventHandler OnAlbumNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemCreatedEventHandler OnItemCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemDestroyedEventHandler OnItemDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnItemAddedEventHandler OnItemAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRemovedEventHandler OnItemRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnItemMonikerChangedEventHandler OnItemMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemThumbnailChangedEventHandler OnItemThumbnailChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemNameChangedEventHandler OnItemNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRotatedEventHandler OnItemRotated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemChangedEventHandler OnItemChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldCreatedEventHandler OnUserFieldCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyUserFieldEventHandler OnPreDestroyUserField;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldDestroyedEventHandler OnUserFieldDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldAddedEventHandler OnUserFieldAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldRemovedEventHandler OnUserFieldRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldChangedEventHandler OnUserFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldValueChangedEventHandler OnUserFieldValueChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumUserFieldsChangedEventHandler OnAlbumUserFieldsChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordCreatedEventHandler OnKeywordCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyKeywordEventHandler OnPreDestroyKeyword;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordDestroyedEventHandler OnKeywordDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRenamedEventHandler OnKeywordRenamed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordsReBoundEventHandler OnKeywordsReBound;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordAddedEventHandler OnKeywordAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRemovedEventHandler OnKeywordRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnSearchCompletedEventHandler OnSearchCompleted;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortFieldChangedEventHandler OnAlbumSortFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortOrderChangedEventHandler OnAlbumSortOrderChanged;
    }

    public partial class MIDERIXBinClass
    {
        /// <summary>
        /// MIDERIXBinClass declares the same events, including the removal and destruction pairs
        /// for albums and items. Code that moves things into or out of this class's instances
        /// subscribes to each pair separately.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCustomSortChangedEventHandler OnAlbumCustomSortChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnRefreshThumbnailEventHandler OnRefreshThumbnail;
        public virtual extern event ICPSAlbumCoreEvents_OnIsAliveEventHandler OnIsAlive;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCreatedEventHandler OnAlbumCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumRemovedEventHandler OnAlbumRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumDestroyedEventHandler OnAlbumDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCoverMonikerChangedEventHandler OnAlbumCoverMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumNameChangedEventHandler OnAlbumNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemCreatedEventHandler OnItemCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemDestroyedEventHandler OnItemDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnItemAddedEventHandler OnItemAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRemovedEventHandler OnItemRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnItemMonikerChangedEventHandler OnItemMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemThumbnailChangedEventHandler OnItemThumbnailChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemNameChangedEventHandler OnItemNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRotatedEventHandler OnItemRotated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemChangedEventHandler OnItemChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldCreatedEventHandler OnUserFieldCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyUserFieldEventHandler OnPreDestroyUserField;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldDestroyedEventHandler OnUserFieldDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldAddedEventHandler OnUserFieldAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldRemovedEventHandler OnUserFieldRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldChangedEventHandler OnUserFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldValueChangedEventHandler OnUserFieldValueChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumUserFieldsChangedEventHandler OnAlbumUserFieldsChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordCreatedEventHandler OnKeywordCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyKeywordEventHandler OnPreDestroyKeyword;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordDestroyedEventHandler OnKeywordDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRenamedEventHandler OnKeywordRenamed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordsReBoundEventHandler OnKeywordsReBound;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordAddedEventHandler OnKeywordAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRemovedEventHandler OnKeywordRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnSearchCompletedEventHandler OnSearchCompleted;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortFieldChangedEventHandler OnAlbumSortFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortOrderChangedEventHandler OnAlbumSortOrderChanged;
    }

    public partial class MIDERIXClipboardClass
    {
        /// <summary>
        /// MIDERIXClipboardClass carries the full core list with the shared delegate types.
        /// Clipboard-oriented code that needs only item events still sees the album, user-field and
        /// keyword events declared on this class.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCustomSortChangedEventHandler OnAlbumCustomSortChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnRefreshThumbnailEventHandler OnRefreshThumbnail;
        public virtual extern event ICPSAlbumCoreEvents_OnIsAliveEventHandler OnIsAlive;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCreatedEventHandler OnAlbumCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumRemovedEventHandler OnAlbumRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumDestroyedEventHandler OnAlbumDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCoverMonikerChangedEventHandler OnAlbumCoverMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumNameChangedEventHandler OnAlbumNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemCreatedEventHandler OnItemCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemDestroyedEventHandler OnItemDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnItemAddedEventHandler OnItemAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRemovedEventHandler OnItemRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnItemMonikerChangedEventHandler OnItemMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemThumbnailChangedEventHandler OnItemThumbnailChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemNameChangedEventHandler OnItemNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRotatedEventHandler OnItemRotated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemChangedEventHandler OnItemChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldCreatedEventHandler OnUserFieldCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyUserFieldEventHandler OnPreDestroyUserField;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldDestroyedEventHandler OnUserFieldDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldAddedEventHandler OnUserFieldAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldRemovedEventHandler OnUserFieldRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldChangedEventHandler OnUserFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldValueChangedEventHandler OnUserFieldValueChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumUserFieldsChangedEventHandler OnAlbumUserFieldsChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordCreatedEventHandler OnKeywordCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyKeywordEventHandler OnPreDestroyKeyword;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordDestroyedEventHandler OnKeywordDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRenamedEventHandler OnKeywordRenamed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordsReBoundEventHandler OnKeywordsReBound;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordAddedEventHandler OnKeywordAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRemovedEventHandler OnKeywordRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnSearchCompletedEventHandler OnSearchCompleted;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortFieldChangedEventHandler OnAlbumSortFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortOrderChangedEventHandler OnAlbumSortOrderChanged;
    }

    public partial class MIDERIXItemCollectionClass
    {
        /// <summary>
        /// MIDERIXItemCollectionClass declares the 35 core events and one more at the end of its
        /// list, making 36 events in this class.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCustomSortChangedEventHandler OnAlbumCustomSortChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnRefreshThumbnailEventHandler OnRefreshThumbnail;
        public virtual extern event ICPSAlbumCoreEvents_OnIsAliveEventHandler OnIsAlive;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCreatedEventHandler OnAlbumCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumRemovedEventHandler OnAlbumRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumDestroyedEventHandler OnAlbumDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCoverMonikerChangedEventHandler OnAlbumCoverMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumNameChangedEventHandler OnAlbumNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemCreatedEventHandler OnItemCreated;
        /// <summary>
        /// OnItemDestroyed belongs to the core set and uses
        /// ICPSAlbumCoreEvents_OnItemDestroyedEventHandler. It is a different member from
        /// ItemDestroyed, declared at the end of this class.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnItemDestroyedEventHandler OnItemDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnItemAddedEventHandler OnItemAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRemovedEventHandler OnItemRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnItemMonikerChangedEventHandler OnItemMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemThumbnailChangedEventHandler OnItemThumbnailChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemNameChangedEventHandler OnItemNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRotatedEventHandler OnItemRotated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemChangedEventHandler OnItemChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldCreatedEventHandler OnUserFieldCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyUserFieldEventHandler OnPreDestroyUserField;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldDestroyedEventHandler OnUserFieldDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldAddedEventHandler OnUserFieldAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldRemovedEventHandler OnUserFieldRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldChangedEventHandler OnUserFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldValueChangedEventHandler OnUserFieldValueChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumUserFieldsChangedEventHandler OnAlbumUserFieldsChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordCreatedEventHandler OnKeywordCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyKeywordEventHandler OnPreDestroyKeyword;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordDestroyedEventHandler OnKeywordDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRenamedEventHandler OnKeywordRenamed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordsReBoundEventHandler OnKeywordsReBound;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordAddedEventHandler OnKeywordAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRemovedEventHandler OnKeywordRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnSearchCompletedEventHandler OnSearchCompleted;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortFieldChangedEventHandler OnAlbumSortFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortOrderChangedEventHandler OnAlbumSortOrderChanged;
        /// <summary>
        /// ItemDestroyed is declared with ICPSAlbumSpecificEvents_ItemDestroyedEventHandler, a
        /// different delegate type from the one OnItemDestroyed uses a few lines up. The two events
        /// are separate members: a handler attached to one is not attached to the other. A method
        /// meant to serve both must be converted separately to each delegate type.
        /// </summary>
        public virtual extern event ICPSAlbumSpecificEvents_ItemDestroyedEventHandler ItemDestroyed;
    }

    public partial class MIDERIXKeywordsItemClass
    {
        /// <summary>
        /// MIDERIXKeywordsItemClass declares the same list as the album classes, including all
        /// seven keyword events. Unlike MIDERIXItemCollectionClass, it adds nothing after
        /// OnAlbumSortOrderChanged.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCustomSortChangedEventHandler OnAlbumCustomSortChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnRefreshThumbnailEventHandler OnRefreshThumbnail;
        public virtual extern event ICPSAlbumCoreEvents_OnIsAliveEventHandler OnIsAlive;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCreatedEventHandler OnAlbumCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumRemovedEventHandler OnAlbumRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumDestroyedEventHandler OnAlbumDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCoverMonikerChangedEventHandler OnAlbumCoverMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumNameChangedEventHandler OnAlbumNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemCreatedEventHandler OnItemCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemDestroyedEventHandler OnItemDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnItemAddedEventHandler OnItemAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRemovedEventHandler OnItemRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnItemMonikerChangedEventHandler OnItemMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemThumbnailChangedEventHandler OnItemThumbnailChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemNameChangedEventHandler OnItemNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRotatedEventHandler OnItemRotated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemChangedEventHandler OnItemChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldCreatedEventHandler OnUserFieldCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyUserFieldEventHandler OnPreDestroyUserField;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldDestroyedEventHandler OnUserFieldDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldAddedEventHandler OnUserFieldAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldRemovedEventHandler OnUserFieldRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldChangedEventHandler OnUserFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldValueChangedEventHandler OnUserFieldValueChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumUserFieldsChangedEventHandler OnAlbumUserFieldsChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordCreatedEventHandler OnKeywordCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyKeywordEventHandler OnPreDestroyKeyword;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordDestroyedEventHandler OnKeywordDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRenamedEventHandler OnKeywordRenamed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordsReBoundEventHandler OnKeywordsReBound;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordAddedEventHandler OnKeywordAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRemovedEventHandler OnKeywordRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnSearchCompletedEventHandler OnSearchCompleted;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortFieldChangedEventHandler OnAlbumSortFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortOrderChangedEventHandler OnAlbumSortOrderChanged;
    }

    public partial class MIDERIXPhotoItemClass
    {
        /// <summary>
        /// DispId 1610743810 is the number a late-bound caller uses to reach this getter instead of
        /// its name. Renaming ID in C# does not change it, while changing the number changes which
        /// member a late-bound call carrying the old number reaches.
        /// </summary>
        [DispId(1610743810)]
        public virtual extern int ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Type uses 1610743811, one above ID, and Moniker uses 1610743812, so the three properties
        /// hold three consecutive dispatch identifiers. Keep them distinct within the class, or two
        /// properties would answer to the same late-bound number.
        /// </summary>
        [DispId(1610743811)]
        public virtual extern int Type { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Moniker, like ID and Type, has only a getter. Assigning item.Moniker, item.ID or
        /// item.Type fails to compile, and none of the three can be changed through this class.
        /// </summary>
        [DispId(1610743812)]
        public virtual extern string Moniker { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// The core event list follows the three properties unchanged. Only MIDERIXPhotoItemClass
        /// and MIDERIXPlaylistItemClass in this file declare properties alongside their events.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCustomSortChangedEventHandler OnAlbumCustomSortChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnRefreshThumbnailEventHandler OnRefreshThumbnail;
        public virtual extern event ICPSAlbumCoreEvents_OnIsAliveEventHandler OnIsAlive;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCreatedEventHandler OnAlbumCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumRemovedEventHandler OnAlbumRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumDestroyedEventHandler OnAlbumDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCoverMonikerChangedEventHandler OnAlbumCoverMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumNameChangedEventHandler OnAlbumNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemCreatedEventHandler OnItemCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemDestroyedEventHandler OnItemDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnItemAddedEventHandler OnItemAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRemovedEventHandler OnItemRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnItemMonikerChangedEventHandler OnItemMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemThumbnailChangedEventHandler OnItemThumbnailChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemNameChangedEventHandler OnItemNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRotatedEventHandler OnItemRotated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemChangedEventHandler OnItemChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldCreatedEventHandler OnUserFieldCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyUserFieldEventHandler OnPreDestroyUserField;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldDestroyedEventHandler OnUserFieldDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldAddedEventHandler OnUserFieldAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldRemovedEventHandler OnUserFieldRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldChangedEventHandler OnUserFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldValueChangedEventHandler OnUserFieldValueChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumUserFieldsChangedEventHandler OnAlbumUserFieldsChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordCreatedEventHandler OnKeywordCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyKeywordEventHandler OnPreDestroyKeyword;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordDestroyedEventHandler OnKeywordDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRenamedEventHandler OnKeywordRenamed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordsReBoundEventHandler OnKeywordsReBound;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordAddedEventHandler OnKeywordAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRemovedEventHandler OnKeywordRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnSearchCompletedEventHandler OnSearchCompleted;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortFieldChangedEventHandler OnAlbumSortFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortOrderChangedEventHandler OnAlbumSortOrderChanged;
    }

    public partial class MIDERIXPlaylistItemClass
    {
        /// <summary>
        /// MIDERIXPlaylistItemClass reuses the numbers 1610743810 to 1610743812 for ID, Type and
        /// Moniker, exactly as MIDERIXPhotoItemClass does. A late-bound call for 1610743812
        /// therefore reaches Moniker on either class. In C# they remain members of unrelated
        /// declarations here, so code typed to one class cannot read the other's properties without
        /// its own reference.
        /// </summary>
        [DispId(1610743810)]
        public virtual extern int ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Type is an int whose meaning is not spelled out by this declaration. Callers should
        /// compare it only against values documented elsewhere, not assume a range.
        /// </summary>
        [DispId(1610743811)]
        public virtual extern int Type { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(1610743812)]
        public virtual extern string Moniker { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// After the three properties comes the same 35-event list used by the album classes, so
        /// playlist items accept the same handler delegates.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCustomSortChangedEventHandler OnAlbumCustomSortChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnRefreshThumbnailEventHandler OnRefreshThumbnail;
        public virtual extern event ICPSAlbumCoreEvents_OnIsAliveEventHandler OnIsAlive;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCreatedEventHandler OnAlbumCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumRemovedEventHandler OnAlbumRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumDestroyedEventHandler OnAlbumDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCoverMonikerChangedEventHandler OnAlbumCoverMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumNameChangedEventHandler OnAlbumNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemCreatedEventHandler OnItemCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemDestroyedEventHandler OnItemDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnItemAddedEventHandler OnItemAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRemovedEventHandler OnItemRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnItemMonikerChangedEventHandler OnItemMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemThumbnailChangedEventHandler OnItemThumbnailChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemNameChangedEventHandler OnItemNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRotatedEventHandler OnItemRotated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemChangedEventHandler OnItemChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldCreatedEventHandler OnUserFieldCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyUserFieldEventHandler OnPreDestroyUserField;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldDestroyedEventHandler OnUserFieldDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldAddedEventHandler OnUserFieldAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldRemovedEventHandler OnUserFieldRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldChangedEventHandler OnUserFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldValueChangedEventHandler OnUserFieldValueChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumUserFieldsChangedEventHandler OnAlbumUserFieldsChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordCreatedEventHandler OnKeywordCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyKeywordEventHandler OnPreDestroyKeyword;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordDestroyedEventHandler OnKeywordDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRenamedEventHandler OnKeywordRenamed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordsReBoundEventHandler OnKeywordsReBound;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordAddedEventHandler OnKeywordAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRemovedEventHandler OnKeywordRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnSearchCompletedEventHandler OnSearchCompleted;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortFieldChangedEventHandler OnAlbumSortFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortOrderChangedEventHandler OnAlbumSortOrderChanged;
    }

    public partial class MIDERIXRootClass
    {
        /// <summary>
        /// MIDERIXRootClass declares the core set with no extra members in this file. Subscribers
        /// attach per instance and per event, exactly as on the other classes.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCustomSortChangedEventHandler OnAlbumCustomSortChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnRefreshThumbnailEventHandler OnRefreshThumbnail;
        public virtual extern event ICPSAlbumCoreEvents_OnIsAliveEventHandler OnIsAlive;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCreatedEventHandler OnAlbumCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumRemovedEventHandler OnAlbumRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumDestroyedEventHandler OnAlbumDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCoverMonikerChangedEventHandler OnAlbumCoverMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumNameChangedEventHandler OnAlbumNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemCreatedEventHandler OnItemCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemDestroyedEventHandler OnItemDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnItemAddedEventHandler OnItemAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRemovedEventHandler OnItemRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnItemMonikerChangedEventHandler OnItemMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemThumbnailChangedEventHandler OnItemThumbnailChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemNameChangedEventHandler OnItemNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRotatedEventHandler OnItemRotated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemChangedEventHandler OnItemChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldCreatedEventHandler OnUserFieldCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyUserFieldEventHandler OnPreDestroyUserField;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldDestroyedEventHandler OnUserFieldDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldAddedEventHandler OnUserFieldAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldRemovedEventHandler OnUserFieldRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldChangedEventHandler OnUserFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldValueChangedEventHandler OnUserFieldValueChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumUserFieldsChangedEventHandler OnAlbumUserFieldsChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordCreatedEventHandler OnKeywordCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyKeywordEventHandler OnPreDestroyKeyword;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordDestroyedEventHandler OnKeywordDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRenamedEventHandler OnKeywordRenamed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordsReBoundEventHandler OnKeywordsReBound;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordAddedEventHandler OnKeywordAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRemovedEventHandler OnKeywordRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnSearchCompletedEventHandler OnSearchCompleted;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortFieldChangedEventHandler OnAlbumSortFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortOrderChangedEventHandler OnAlbumSortOrderChanged;
    }

    public partial class MIDERIXRecentlyImportedClass
    {
        /// <summary>
        /// MIDERIXRecentlyImportedClass repeats the same events. Each += here reaches this class's
        /// own extern add accessor, or a derived override.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCustomSortChangedEventHandler OnAlbumCustomSortChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnRefreshThumbnailEventHandler OnRefreshThumbnail;
        public virtual extern event ICPSAlbumCoreEvents_OnIsAliveEventHandler OnIsAlive;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCreatedEventHandler OnAlbumCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumRemovedEventHandler OnAlbumRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumDestroyedEventHandler OnAlbumDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCoverMonikerChangedEventHandler OnAlbumCoverMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumNameChangedEventHandler OnAlbumNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemCreatedEventHandler OnItemCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemDestroyedEventHandler OnItemDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnItemAddedEventHandler OnItemAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRemovedEventHandler OnItemRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnItemMonikerChangedEventHandler OnItemMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemThumbnailChangedEventHandler OnItemThumbnailChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemNameChangedEventHandler OnItemNameChanged;
        /// <summary>
        /// OnItemChanged uses its own delegate type, ICPSAlbumCoreEvents_OnItemChangedEventHandler.
        /// A handler built for OnItemAdded or OnItemRemoved must be converted before it can be
        /// attached here.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnItemRotatedEventHandler OnItemRotated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemChangedEventHandler OnItemChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldCreatedEventHandler OnUserFieldCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyUserFieldEventHandler OnPreDestroyUserField;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldDestroyedEventHandler OnUserFieldDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldAddedEventHandler OnUserFieldAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldRemovedEventHandler OnUserFieldRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldChangedEventHandler OnUserFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldValueChangedEventHandler OnUserFieldValueChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumUserFieldsChangedEventHandler OnAlbumUserFieldsChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordCreatedEventHandler OnKeywordCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyKeywordEventHandler OnPreDestroyKeyword;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordDestroyedEventHandler OnKeywordDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRenamedEventHandler OnKeywordRenamed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordsReBoundEventHandler OnKeywordsReBound;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordAddedEventHandler OnKeywordAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRemovedEventHandler OnKeywordRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnSearchCompletedEventHandler OnSearchCompleted;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortFieldChangedEventHandler OnAlbumSortFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortOrderChangedEventHandler OnAlbumSortOrderChanged;
    }

    public partial class MIDERIXDeviceAlbumClass
    {
        /// <summary>
        /// MIDERIXDeviceAlbumClass declares the full list again with unchanged delegate types, so
        /// handlers used for the other album classes attach here without change.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCustomSortChangedEventHandler OnAlbumCustomSortChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnRefreshThumbnailEventHandler OnRefreshThumbnail;
        public virtual extern event ICPSAlbumCoreEvents_OnIsAliveEventHandler OnIsAlive;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCreatedEventHandler OnAlbumCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumRemovedEventHandler OnAlbumRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumDestroyedEventHandler OnAlbumDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCoverMonikerChangedEventHandler OnAlbumCoverMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumNameChangedEventHandler OnAlbumNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemCreatedEventHandler OnItemCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemDestroyedEventHandler OnItemDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnItemAddedEventHandler OnItemAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRemovedEventHandler OnItemRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnItemMonikerChangedEventHandler OnItemMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemThumbnailChangedEventHandler OnItemThumbnailChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemNameChangedEventHandler OnItemNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRotatedEventHandler OnItemRotated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemChangedEventHandler OnItemChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldCreatedEventHandler OnUserFieldCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyUserFieldEventHandler OnPreDestroyUserField;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldDestroyedEventHandler OnUserFieldDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldAddedEventHandler OnUserFieldAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldRemovedEventHandler OnUserFieldRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldChangedEventHandler OnUserFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldValueChangedEventHandler OnUserFieldValueChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumUserFieldsChangedEventHandler OnAlbumUserFieldsChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordCreatedEventHandler OnKeywordCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyKeywordEventHandler OnPreDestroyKeyword;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordDestroyedEventHandler OnKeywordDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRenamedEventHandler OnKeywordRenamed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordsReBoundEventHandler OnKeywordsReBound;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordAddedEventHandler OnKeywordAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRemovedEventHandler OnKeywordRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnSearchCompletedEventHandler OnSearchCompleted;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortFieldChangedEventHandler OnAlbumSortFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortOrderChangedEventHandler OnAlbumSortOrderChanged;
    }

    public partial class MIDERIXLibraryClass
    {
        /// <summary>
        /// MIDERIXLibraryClass, the last class in this block, declares the same 35 core events in
        /// the same order. Any event added to the set has to be declared in each class that should
        /// expose it, since every class here lists its own copy.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCustomSortChangedEventHandler OnAlbumCustomSortChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnRefreshThumbnailEventHandler OnRefreshThumbnail;
        public virtual extern event ICPSAlbumCoreEvents_OnIsAliveEventHandler OnIsAlive;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCreatedEventHandler OnAlbumCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumRemovedEventHandler OnAlbumRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumDestroyedEventHandler OnAlbumDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumCoverMonikerChangedEventHandler OnAlbumCoverMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumNameChangedEventHandler OnAlbumNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemCreatedEventHandler OnItemCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemDestroyedEventHandler OnItemDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnItemAddedEventHandler OnItemAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRemovedEventHandler OnItemRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnItemMonikerChangedEventHandler OnItemMonikerChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemThumbnailChangedEventHandler OnItemThumbnailChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemNameChangedEventHandler OnItemNameChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnItemRotatedEventHandler OnItemRotated;
        public virtual extern event ICPSAlbumCoreEvents_OnItemChangedEventHandler OnItemChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldCreatedEventHandler OnUserFieldCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyUserFieldEventHandler OnPreDestroyUserField;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldDestroyedEventHandler OnUserFieldDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldAddedEventHandler OnUserFieldAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldRemovedEventHandler OnUserFieldRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldChangedEventHandler OnUserFieldChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnUserFieldValueChangedEventHandler OnUserFieldValueChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumUserFieldsChangedEventHandler OnAlbumUserFieldsChanged;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordCreatedEventHandler OnKeywordCreated;
        public virtual extern event ICPSAlbumCoreEvents_OnPreDestroyKeywordEventHandler OnPreDestroyKeyword;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordDestroyedEventHandler OnKeywordDestroyed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRenamedEventHandler OnKeywordRenamed;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordsReBoundEventHandler OnKeywordsReBound;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordAddedEventHandler OnKeywordAdded;
        public virtual extern event ICPSAlbumCoreEvents_OnKeywordRemovedEventHandler OnKeywordRemoved;
        public virtual extern event ICPSAlbumCoreEvents_OnSearchCompletedEventHandler OnSearchCompleted;
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortFieldChangedEventHandler OnAlbumSortFieldChanged;
        /// <summary>
        /// OnAlbumSortOrderChanged closes the core list in each class that declares it. The one
        /// exception is MIDERIXItemCollectionClass, which follows it with ItemDestroyed.
        /// </summary>
        public virtual extern event ICPSAlbumCoreEvents_OnAlbumSortOrderChangedEventHandler OnAlbumSortOrderChanged;
    }

}
