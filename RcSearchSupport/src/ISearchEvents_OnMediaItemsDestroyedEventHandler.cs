/*
 * Handler type that receives a collection of integers for destroyed media items.
 */
namespace Valletra.RCPlugin.RcSearchSupport
{
    using System.Collections.ObjectModel;

    public delegate void ISearchEvents_OnMediaItemsDestroyedEventHandler(Collection<int> mediaItems);
}
