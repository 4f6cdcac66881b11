/*
 * Handler type that receives the collection of media items that changed.
 */
namespace Valletra.RCPlugin.RcSearchSupport
{
    using Valletra.RCPlugin.SearchData;
    using System.Collections.ObjectModel;

    public delegate void ISearchEvents_OnMediaItemsChangedEventHandler(ObservableCollection<MediaInfo> mediaItems);
}
