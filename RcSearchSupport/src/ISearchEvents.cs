/*
 * Declares the three events a search service raises: query completed, items destroyed and items
 * changed.
 */
namespace Valletra.RCPlugin.RcSearchSupport
{
    using Valletra.RCPlugin.SearchData;

    public interface ISearchEvents
    {
        event ISearchEvents_OnQueryMediaItemsCompletedEventHandler OnQueryMediaItemsCompleted;

        event ISearchEvents_OnMediaItemsDestroyedEventHandler OnMediaItemsDestroyed;

        event ISearchEvents_OnMediaItemsChangedEventHandler OnMediaItemsChanged;
    }
}
