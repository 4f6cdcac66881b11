/*
 * Receives the notifications declared by ICPSAlbumCoreEvents and hands each one to a .NET
 * delegate. Every interface method checks its own public delegate field. When the field is set,
 * the method calls it with the same arguments in the same order. When the field is null, the
 * notification is dropped and the method returns without effect. Code outside the class turns
 * handling on by assigning or combining delegates into those fields. The internal constructor
 * leaves every field null and the cookie at zero, so a fresh instance ignores every event until
 * some field is filled.
 */
namespace SynoZo
{

  /// <summary>
  /// FHidden marks the type as hidden in a generated type library. ClassInterfaceType.None stops
  /// the runtime from generating a class interface, so COM clients reach this object only through
  /// the interfaces it implements, here ICPSAlbumCoreEvents.
  /// </summary>
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public sealed class ICPSAlbumCoreEvents_SinkHelper : ICPSAlbumCoreEvents
  {
    /// <summary>
    /// Each field below belongs to exactly one method of the same name and is read nowhere else in
    /// this class. Because the fields are public, any code that holds the instance can replace a
    /// handler, combine more handlers with +=, or set a field back to null to stop forwarding that
    /// one notification. The other notifications are not affected.
    /// </summary>
    public ICPSAlbumCoreEvents_OnAlbumCustomSortChangedEventHandler m_OnAlbumCustomSortChangedDelegate;
    public ICPSAlbumCoreEvents_OnRefreshThumbnailEventHandler m_OnRefreshThumbnailDelegate;
    public ICPSAlbumCoreEvents_OnIsAliveEventHandler m_OnIsAliveDelegate;
    public ICPSAlbumCoreEvents_OnAlbumCreatedEventHandler m_OnAlbumCreatedDelegate;
    public ICPSAlbumCoreEvents_OnAlbumRemovedEventHandler m_OnAlbumRemovedDelegate;
    public ICPSAlbumCoreEvents_OnAlbumDestroyedEventHandler m_OnAlbumDestroyedDelegate;
    public ICPSAlbumCoreEvents_OnAlbumCoverMonikerChangedEventHandler m_OnAlbumCoverMonikerChangedDelegate;
    public ICPSAlbumCoreEvents_OnAlbumNameChangedEventHandler m_OnAlbumNameChangedDelegate;
    public ICPSAlbumCoreEvents_OnItemCreatedEventHandler m_OnItemCreatedDelegate;
    public ICPSAlbumCoreEvents_OnItemDestroyedEventHandler m_OnItemDestroyedDelegate;
    public ICPSAlbumCoreEvents_OnItemAddedEventHandler m_OnItemAddedDelegate;
    public ICPSAlbumCoreEvents_OnItemRemovedEventHandler m_OnItemRemovedDelegate;
    public ICPSAlbumCoreEvents_OnItemMonikerChangedEventHandler m_OnItemMonikerChangedDelegate;
    public ICPSAlbumCoreEvents_OnItemThumbnailChangedEventHandler m_OnItemThumbnailChangedDelegate;
    public ICPSAlbumCoreEvents_OnItemNameChangedEventHandler m_OnItemNameChangedDelegate;
    public ICPSAlbumCoreEvents_OnItemRotatedEventHandler m_OnItemRotatedDelegate;
    public ICPSAlbumCoreEvents_OnItemChangedEventHandler m_OnItemChangedDelegate;
    public ICPSAlbumCoreEvents_OnUserFieldCreatedEventHandler m_OnUserFieldCreatedDelegate;
    public ICPSAlbumCoreEvents_OnPreDestroyUserFieldEventHandler m_OnPreDestroyUserFieldDelegate;
    public ICPSAlbumCoreEvents_OnUserFieldDestroyedEventHandler m_OnUserFieldDestroyedDelegate;
    public ICPSAlbumCoreEvents_OnUserFieldAddedEventHandler m_OnUserFieldAddedDelegate;
    public ICPSAlbumCoreEvents_OnUserFieldRemovedEventHandler m_OnUserFieldRemovedDelegate;
    public ICPSAlbumCoreEvents_OnUserFieldChangedEventHandler m_OnUserFieldChangedDelegate;
    public ICPSAlbumCoreEvents_OnUserFieldValueChangedEventHandler m_OnUserFieldValueChangedDelegate;
    public ICPSAlbumCoreEvents_OnAlbumUserFieldsChangedEventHandler m_OnAlbumUserFieldsChangedDelegate;
    public ICPSAlbumCoreEvents_OnKeywordCreatedEventHandler m_OnKeywordCreatedDelegate;
    public ICPSAlbumCoreEvents_OnPreDestroyKeywordEventHandler m_OnPreDestroyKeywordDelegate;
    public ICPSAlbumCoreEvents_OnKeywordDestroyedEventHandler m_OnKeywordDestroyedDelegate;
    public ICPSAlbumCoreEvents_OnKeywordRenamedEventHandler m_OnKeywordRenamedDelegate;
    public ICPSAlbumCoreEvents_OnKeywordsReBoundEventHandler m_OnKeywordsReBoundDelegate;
    public ICPSAlbumCoreEvents_OnKeywordAddedEventHandler m_OnKeywordAddedDelegate;
    public ICPSAlbumCoreEvents_OnKeywordRemovedEventHandler m_OnKeywordRemovedDelegate;
    public ICPSAlbumCoreEvents_OnSearchCompletedEventHandler m_OnSearchCompletedDelegate;
    public ICPSAlbumCoreEvents_OnAlbumSortFieldChangedEventHandler m_OnAlbumSortFieldChangedDelegate;
    public ICPSAlbumCoreEvents_OnAlbumSortOrderChangedEventHandler m_OnAlbumSortOrderChangedDelegate;

    /// <summary>
    /// Public integer that the constructor sets to 0. Since it is a plain public field, outside
    /// code may read and overwrite it freely.
    /// </summary>
    public int m_dwCookie;

    /// <summary>
    /// The first argument is passed by reference and forwarded the same way. If a handler assigns a
    /// new object to a, that value is what this method's caller sees in its variable after the call
    /// returns.
    /// </summary>
    public void OnAlbumCustomSortChanged(ref object a, int b)
    {
      if (m_OnAlbumCustomSortChangedDelegate != null)
      {
        // A multicast delegate runs its handlers in the order they were combined. If one handler
        // throws, the later handlers do not run and the exception propagates out of this method to
        // whoever raised the notification.
        m_OnAlbumCustomSortChangedDelegate(ref a, b);
        // The return only ends the method early; without it, control would reach the same end, so
        // removing it changes nothing.
        return;
      }
    }

    /// <summary>
    /// The string is forwarded as received, null included. No check or copy happens here.
    /// </summary>
    public void OnRefreshThumbnail(string a)
    {
      if (m_OnRefreshThumbnailDelegate != null)
      {
        m_OnRefreshThumbnailDelegate(a);
        return;
      }
    }

    /// <summary>
    /// Carries no data, so a handler learns only that the call took place. With no handler set, the
    /// call is silently absorbed.
    /// </summary>
    public void OnIsAlive()
    {
      if (m_OnIsAliveDelegate != null)
      {
        m_OnIsAliveDelegate();
        return;
      }
    }

    public void OnAlbumCreated(int a)
    {
      if (m_OnAlbumCreatedDelegate != null)
      {
        m_OnAlbumCreatedDelegate(a);
        return;
      }
    }

    /// <summary>
    /// The pattern with two integer arguments, used here and in the item, user-field and keyword
    /// methods, passes both values straight through in their original order. Swapping them in a
    /// handler signature would silently misread the data.
    /// </summary>
    public void OnAlbumRemoved(int a, int b)
    {
      if (m_OnAlbumRemovedDelegate != null)
      {
        m_OnAlbumRemovedDelegate(a, b);
        return;
      }
    }

    public void OnAlbumDestroyed(int a)
    {
      if (m_OnAlbumDestroyedDelegate != null)
      {
        m_OnAlbumDestroyedDelegate(a);
        return;
      }
    }

    public void OnAlbumCoverMonikerChanged(int a, string b)
    {
      if (m_OnAlbumCoverMonikerChangedDelegate != null)
      {
        m_OnAlbumCoverMonikerChangedDelegate(a, b);
        return;
      }
    }

    public void OnAlbumNameChanged(int a, string b)
    {
      if (m_OnAlbumNameChangedDelegate != null)
      {
        m_OnAlbumNameChangedDelegate(a, b);
        return;
      }
    }

    public void OnItemCreated(int a)
    {
      if (m_OnItemCreatedDelegate != null)
      {
        m_OnItemCreatedDelegate(a);
        return;
      }
    }

    public void OnItemDestroyed(int a)
    {
      if (m_OnItemDestroyedDelegate != null)
      {
        m_OnItemDestroyedDelegate(a);
        return;
      }
    }

    public void OnItemAdded(int a, int b)
    {
      if (m_OnItemAddedDelegate != null)
      {
        m_OnItemAddedDelegate(a, b);
        return;
      }
    }

    public void OnItemRemoved(int a, int b)
    {
      if (m_OnItemRemovedDelegate != null)
      {
        m_OnItemRemovedDelegate(a, b);
        return;
      }
    }

    public void OnItemMonikerChanged(int a, string b)
    {
      if (m_OnItemMonikerChangedDelegate != null)
      {
        m_OnItemMonikerChangedDelegate(a, b);
        return;
      }
    }

    public void OnItemThumbnailChanged(int a, string b)
    {
      if (m_OnItemThumbnailChangedDelegate != null)
      {
        m_OnItemThumbnailChangedDelegate(a, b);
        return;
      }
    }

    public void OnItemNameChanged(int a, string b)
    {
      if (m_OnItemNameChangedDelegate != null)
      {
        m_OnItemNameChangedDelegate(a, b);
        return;
      }
    }

    public void OnItemRotated(int a, int b)
    {
      if (m_OnItemRotatedDelegate != null)
      {
        m_OnItemRotatedDelegate(a, b);
        return;
      }
    }

    /// <summary>
    /// Single-argument forwarding. The integer reaches the handler unchanged, with no range check,
    /// so zero or negative values pass through as well.
    /// </summary>
    public void OnItemChanged(int a)
    {
      if (m_OnItemChangedDelegate != null)
      {
        m_OnItemChangedDelegate(a);
        return;
      }
    }

    public void OnUserFieldCreated(int a)
    {
      if (m_OnUserFieldCreatedDelegate != null)
      {
        m_OnUserFieldCreatedDelegate(a);
        return;
      }
    }

    public void OnPreDestroyUserField(int a)
    {
      if (m_OnPreDestroyUserFieldDelegate != null)
      {
        m_OnPreDestroyUserFieldDelegate(a);
        return;
      }
    }

    public void OnUserFieldDestroyed(int a)
    {
      if (m_OnUserFieldDestroyedDelegate != null)
      {
        m_OnUserFieldDestroyedDelegate(a);
        return;
      }
    }

    public void OnUserFieldAdded(int a, int b)
    {
      if (m_OnUserFieldAddedDelegate != null)
      {
        m_OnUserFieldAddedDelegate(a, b);
        return;
      }
    }

    public void OnUserFieldRemoved(int a, int b)
    {
      if (m_OnUserFieldRemovedDelegate != null)
      {
        m_OnUserFieldRemovedDelegate(a, b);
        return;
      }
    }

    public void OnUserFieldChanged(int a)
    {
      if (m_OnUserFieldChangedDelegate != null)
      {
        m_OnUserFieldChangedDelegate(a);
        return;
      }
    }

    /// <summary>
    /// The third argument is a plain object, so any value, null included, reaches the handler
    /// without conversion. Interpreting its runtime type is left entirely to the handler.
    /// </summary>
    public void OnUserFieldValueChanged(int a, int b, object c)
    {
      if (m_OnUserFieldValueChangedDelegate != null)
      {
        m_OnUserFieldValueChangedDelegate(a, b, c);
        return;
      }
    }

    public void OnAlbumUserFieldsChanged(int a)
    {
      if (m_OnAlbumUserFieldsChangedDelegate != null)
      {
        m_OnAlbumUserFieldsChangedDelegate(a);
        return;
      }
    }

    public void OnKeywordCreated(int a)
    {
      if (m_OnKeywordCreatedDelegate != null)
      {
        m_OnKeywordCreatedDelegate(a);
        return;
      }
    }

    public void OnPreDestroyKeyword(int a)
    {
      if (m_OnPreDestroyKeywordDelegate != null)
      {
        m_OnPreDestroyKeywordDelegate(a);
        return;
      }
    }

    public void OnKeywordDestroyed(int a)
    {
      if (m_OnKeywordDestroyedDelegate != null)
      {
        m_OnKeywordDestroyedDelegate(a);
        return;
      }
    }

    public void OnKeywordRenamed(int a)
    {
      if (m_OnKeywordRenamedDelegate != null)
      {
        m_OnKeywordRenamedDelegate(a);
        return;
      }
    }

    /// <summary>
    /// Like OnIsAlive, this takes no arguments. The handler receives only the fact that the
    /// notification happened.
    /// </summary>
    public void OnKeywordsReBound()
    {
      if (m_OnKeywordsReBoundDelegate != null)
      {
        m_OnKeywordsReBoundDelegate();
        return;
      }
    }

    public void OnKeywordAdded(int a, int b)
    {
      if (m_OnKeywordAddedDelegate != null)
      {
        m_OnKeywordAddedDelegate(a, b);
        return;
      }
    }

    public void OnKeywordRemoved(int a, int b)
    {
      if (m_OnKeywordRemovedDelegate != null)
      {
        m_OnKeywordRemovedDelegate(a, b);
        return;
      }
    }

    /// <summary>
    /// Takes no arguments, so the handler receives no search data through this call.
    /// </summary>
    public void OnSearchCompleted()
    {
      if (m_OnSearchCompletedDelegate != null)
      {
        m_OnSearchCompletedDelegate();
        return;
      }
    }

    /// <summary>
    /// The first argument is unsigned here and in OnAlbumSortOrderChanged, unlike the int arguments
    /// elsewhere. A handler must declare uint to match its delegate type, and values above
    /// int.MaxValue arrive intact.
    /// </summary>
    public void OnAlbumSortFieldChanged(uint a, int b)
    {
      if (m_OnAlbumSortFieldChangedDelegate != null)
      {
        m_OnAlbumSortFieldChangedDelegate(a, b);
        return;
      }
    }

    public void OnAlbumSortOrderChanged(uint a, int b)
    {
      if (m_OnAlbumSortOrderChangedDelegate != null)
      {
        m_OnAlbumSortOrderChangedDelegate(a, b);
        return;
      }
    }

    /// <summary>
    /// Internal, so only code in the same assembly can create instances. After construction the
    /// object forwards nothing until a delegate field is assigned.
    /// </summary>
    internal ICPSAlbumCoreEvents_SinkHelper()
    {
      // The assignments in this constructor restore the values C# already gives fields by default:
      // 0 for the int and null for every delegate. They make that starting state explicit rather
      // than change it.
      m_dwCookie = 0;
      m_OnAlbumCustomSortChangedDelegate = null;
      m_OnRefreshThumbnailDelegate = null;
      m_OnIsAliveDelegate = null;
      m_OnAlbumCreatedDelegate = null;
      m_OnAlbumRemovedDelegate = null;
      m_OnAlbumDestroyedDelegate = null;
      m_OnAlbumCoverMonikerChangedDelegate = null;
      m_OnAlbumNameChangedDelegate = null;
      m_OnItemCreatedDelegate = null;
      m_OnItemDestroyedDelegate = null;
      m_OnItemAddedDelegate = null;
      m_OnItemRemovedDelegate = null;
      m_OnItemMonikerChangedDelegate = null;
      m_OnItemThumbnailChangedDelegate = null;
      m_OnItemNameChangedDelegate = null;
      m_OnItemRotatedDelegate = null;
      m_OnItemChangedDelegate = null;
      m_OnUserFieldCreatedDelegate = null;
      m_OnPreDestroyUserFieldDelegate = null;
      m_OnUserFieldDestroyedDelegate = null;
      m_OnUserFieldAddedDelegate = null;
      m_OnUserFieldRemovedDelegate = null;
      m_OnUserFieldChangedDelegate = null;
      m_OnUserFieldValueChangedDelegate = null;
      m_OnAlbumUserFieldsChangedDelegate = null;
      m_OnKeywordCreatedDelegate = null;
      m_OnPreDestroyKeywordDelegate = null;
      m_OnKeywordDestroyedDelegate = null;
      m_OnKeywordRenamedDelegate = null;
      m_OnKeywordsReBoundDelegate = null;
      m_OnKeywordAddedDelegate = null;
      m_OnKeywordRemovedDelegate = null;
      m_OnSearchCompletedDelegate = null;
      m_OnAlbumSortFieldChangedDelegate = null;
      m_OnAlbumSortOrderChangedDelegate = null;
    }
  }
}
