/*
 * The search service's own interface, which the search service plug-in hands out: the operations
 * of ISearchOperation and the events of ISearchEvents.
 */
namespace Framework
{
    using Valletra.RCPlugin.RcSearchSupport;

    public interface ISearchService : ISearchOperation, ISearchEvents
    {
    }
}
