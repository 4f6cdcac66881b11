/*
 * Handler type that receives a query's media items and a showProgress flag; WindowsDesktopSearch
 * always passes true.
 */
namespace Valletra.RCPlugin.RcSearchSupport
{
    using Valletra.RCPlugin.SearchData;
    using System.Collections.ObjectModel;

    public delegate void ISearchEvents_OnQueryMediaItemsCompletedEventHandler(ObservableCollection<MediaInfo> mediaItems, bool showProgress);
}
