/*
 * Lifecycle and query calls of a search service: setup and teardown, media and recent-project
 * queries, and a settings dialog.
 */
namespace Valletra.RCPlugin.RcSearchSupport
{
    using Valletra.RCPlugin.SearchData;
    using System.Collections.ObjectModel;

    public interface ISearchOperation
    {
        bool Init();
        bool Uninit();
        bool IsStarted();
        void QueryMediaItems();
        void QueryMRUProjectItems(out ObservableCollection<EMCProjectInfo> projectItems);
        void ShowSettingDlg();
    }
}
