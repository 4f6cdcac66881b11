/*
 * Drives the RcSearch service plugin end to end against a tab-separated library file. Each test
 * writes the file, points the factory's location variable at it, starts the service through the
 * shared PluginMgr and stops it in a finally block. The tests cover full queries, recent-project
 * lookups and the created, changed and destroyed notifications. The asynchronous results go
 * through Wait, which subscribes a handler, triggers an action and blocks until the handler fires.
 * Library changes come from a second library object opened on the same file.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading;
using Framework;
using SynoZo;
using Valletra.PluginFramework;
using Valletra.RCPlugin.RcSearchSupport;
using Valletra.RCPlugin.SearchData;
using Xunit;

namespace Tests
{
    // The search service over the media-library stand-in, started as the host starts it. The
    // library's item file is named by MIDERIX_LIBRARY and PluginMgr is shared by the process.
    [Collection("PluginMgr")]
    public class SearchTests : IDisposable
    {
        /// <summary>
        /// A new GUID for each test instance gives every test its own library file.
        /// </summary>
        private readonly string _File = Path.Combine(Path.GetTempPath(), "SearchTests-" + Guid.NewGuid() + ".txt");

        /// <summary>
        /// Each item line is a set of tab-separated key=value pairs. Items 1 and 2 are type 2
        /// audio, item 3 is type 22 with no Node, and item 4 carries the Custom:MRU node that the
        /// recent-project query selects.
        /// </summary>
        private static readonly string[] Library =
        {
            "# audio items, an other file and a recent project",
            "ItemID=2\tItemType=2\tNode=Category:4\tItemDataMoniker=file::i:\\Music\\second.wma\tTitle=Second\tArtist=Bea\tAlbum=Blue\tGenre=Jazz\tDuration=2.5",
            "ItemID=1\tItemType=2\tNode=Category:4\tItemDataMoniker=file::e:\\Music\\first.mp3\tTitle=First\tArtist=Al\tAlbum=Amber\tGenre=Rock\tDuration=180.5",
            "ItemID=3\tItemType=22\tItemDataMoniker=file::f:\\Docs\\notes.txt\tName=notes.txt",
            "ItemID=4\tItemType=15\tNode=Category:5\\Custom:MRU\tItemDataMoniker=file::l:\\Projects\\mix.prj\tName=Mix\tSize=4096\tDateCreated=2024-01-02T03:04:05\tDateModified=2024-02-03T04:05:06",
        };

        public SearchTests()
        {
            File.WriteAllLines(_File, Library);
            // This is set before any test starts the service, so the library it connects to reads
            // this file.
            Environment.SetEnvironmentVariable(MIDERIXLibFactory.LocationVariable, _File);
        }

        public void Dispose()
        {
            // Clearing the variable stops the process-wide setting from pointing at a file that is
            // about to be deleted.
            Environment.SetEnvironmentVariable(MIDERIXLibFactory.LocationVariable, null);
            File.Delete(_File);
        }

        private static ISearchService Start()
        {
            // StartService returns false when the service fails to start. The ISearchService is
            // then taken from the entry registered under the same name.
            Assert.True(PluginMgr.Current.StartService("RcSearch", typeof(RCSearchService)));
            return (ISearchService)PluginMgr.Current.ServiceList["RcSearch"].GetService(typeof(ISearchService));
        }

        private static void Stop()
        {
            ((IServicePlugin)PluginMgr.Current.ServiceList["RcSearch"]).Stop();
        }

        /// <summary>
        /// The handler is subscribed before act runs, so an event raised during act is still
        /// caught. The last reported value is returned, and the test fails if nothing arrives
        /// within 10 seconds.
        /// </summary>
        private static T Wait<T>(Action<Action<T>> subscribe, Action act)
        {
            T result = default(T);
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                subscribe(r => { result = r; done.Set(); });
                act();
                Assert.True(done.Wait(10000));
            }
            return result;
        }

        [Fact]
        public void StartConnectsTheLibraryAndStopReleasesIt()
        {
            ISearchService search = Start();
            Assert.True(search.IsStarted());
            IServiceProvider service = PluginMgr.Current.ServiceList["RcSearch"];
            Stop();
            // After Stop, the same provider no longer returns the search interface.
            Assert.Null(service.GetService(typeof(ISearchService)));
        }

        [Fact]
        public void QueryReportsAudioItemsAndOtherFiles()
        {
            ISearchService search = Start();
            try
            {
                bool showProgress = false;
                ObservableCollection<MediaInfo> items = Wait<ObservableCollection<MediaInfo>>(
                    h => search.OnQueryMediaItemsCompleted += (i, p) => { showProgress = p; h(i); }, search.QueryMediaItems);

                // A full query reports showProgress true, while the creation notification checked
                // in a later test reports false.
                Assert.True(showProgress);
                // The IDs come back in ID order although the file lists 2 before 1, and project
                // item 4 is left out.
                Assert.Equal(new[] { 1, 2, 3 }, items.Select(i => i.ID));
                MediaInfo first = items[0];
                Assert.Equal(@"e:\Music\first.mp3", first.Filename);
                Assert.Equal(".mp3", first.FileExtension);
                Assert.Equal(2, first.Type);
                Assert.Equal("First", first.Name);
                Assert.Equal("Al", first.Artist);
                Assert.Equal("Amber", first.Album);
                Assert.Equal("Rock", first.Genre);
                // Duration=180.5 comes back multiplied by ten million: 180.5 × 10,000,000 =
                // 1805000000.
                Assert.Equal(1805000000L, first.Duration);
                Assert.Equal(@"i:\Music\second.wma", items[1].Filename);
                Assert.Equal(@"f:\Docs\notes.txt", items[2].Filename);
                Assert.Equal(22, items[2].Type);
            }
            finally
            {
                Stop();
            }
        }

        [Fact]
        public void RecentProjectsComeWithNameTypeSizeFileAndDates()
        {
            ISearchService search = Start();
            try
            {
                ObservableCollection<EMCProjectInfo> projects;
                search.QueryMRUProjectItems(out projects);

                // QueryMRUProjectItems fills the collection through its out parameter without any
                // event, and only item 4 qualifies.
                EMCProjectInfo project = Assert.Single(projects);
                Assert.Equal("Mix", project.Name);
                Assert.Equal(15, project.Type);
                Assert.Equal(4096, project.Size);
                Assert.Equal(@"l:\Projects\mix.prj", project.FileName);
                Assert.Equal(new DateTime(2024, 1, 2, 3, 4, 5), project.DateCreated);
                Assert.Equal(new DateTime(2024, 2, 3, 4, 5, 6), project.DateModified);
            }
            finally
            {
                Stop();
            }
        }

        [Fact]
        public void CreatedDestroyedAndChangedItemsAreReported()
        {
            ISearchService search = Start();
            try
            {
                // Another client of the library server changes the library.
                MIDERIXLibFactory factory = new MIDERIXLibFactory();
                MIDERIXLibrary lib = factory.CreateLibrary(_File);
                MIDERIXAlbum allFiles = (MIDERIXAlbum)lib.GetAlbum(SynoZo.Library.ALL_FILES_ID);

                bool showProgress = true;
                int id = 0;
                // A created item arrives through the query-completed event with showProgress
                // false. Add2 returns the new ID that is compared below.
                MediaInfo created = Assert.Single(Wait<ObservableCollection<MediaInfo>>(
                    h => search.OnQueryMediaItemsCompleted += (i, p) => { showProgress = p; h(i); },
                    () => id = allFiles.Add2(2, @"file::e:\Music\new.mp3")));
                Assert.False(showProgress);
                Assert.Equal(id, created.ID);
                Assert.Equal(@"e:\Music\new.mp3", created.Filename);
                Assert.Equal(".mp3", created.FileExtension);
                Assert.Equal(2, created.Type);

                // The file is rewritten before UpdateItem so the re-read item carries the new
                // title, while fields such as Duration keep their old values.
                File.WriteAllLines(_File, File.ReadAllLines(_File).Select(l => l.Replace("Title=First", "Title=Renamed")));
                MediaInfo changed = Assert.Single(Wait<ObservableCollection<MediaInfo>>(
                    h => search.OnMediaItemsChanged += i => h(i), () => lib.UpdateItem(@"file::e:\Music\first.mp3")));
                Assert.Equal(1, changed.ID);
                Assert.Equal("Renamed", changed.Name);
                Assert.Equal(1805000000L, changed.Duration);

                // Destruction is reported as a list of IDs, not as MediaInfo objects.
                Collection<int> destroyed = Wait<Collection<int>>(h => search.OnMediaItemsDestroyed += i => h(i), () => allFiles.Destroy(id));
                Assert.Equal(new[] { id }, destroyed);
            }
            finally
            {
                Stop();
            }
        }

        [Fact]
        public void ACreatedFileWithoutExtensionIsReportedAndTheNextOneToo()
        {
            ISearchService search = Start();
            try
            {
                MIDERIXAlbum allFiles = (MIDERIXAlbum)new MIDERIXLibFactory().CreateLibrary(_File).GetAlbum(SynoZo.Library.ALL_FILES_ID);
                List<MediaInfo> reported = new List<MediaInfo>();
                using (ManualResetEventSlim done = new ManualResetEventSlim())
                {
                    // The handler collects items across events, so the count check holds whether
                    // the two items arrive together or one at a time.
                    search.OnQueryMediaItemsCompleted += (i, p) => { reported.AddRange(i); if (reported.Count == 2) done.Set(); };
                    allFiles.Add2(22, @"file::d:\Docs\README");
                    allFiles.Add2(2, @"file::e:\Music\next.mp3");
                    Assert.True(done.Wait(10000));
                }
                Assert.Equal(new[] { @"d:\Docs\README", @"e:\Music\next.mp3" }, reported.Select(i => i.Filename));
                // A name with no extension gives an empty string rather than null, and the next
                // item is still reported with its own extension.
                Assert.Equal(new[] { string.Empty, ".mp3" }, reported.Select(i => i.FileExtension));
            }
            finally
            {
                Stop();
            }
        }
    }
}
