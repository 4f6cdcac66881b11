using System;
using System.Collections.Generic;
using System.Linq;
using LCTaskAssistantLib;
using PelvaNia.Properties;
using stcd4controlLib;
using Valletra.PluginFramework;
using Valletra.RCPlugin.RcLabellerSupport;
using Xunit;

namespace Tests
{
    public class LabellerTests
    {
        private static RXLCTaskAssist RenderedBy(Action run)
        {
            int before = RXLCTaskAssist.Rendered.Count;
            run();
            return RXLCTaskAssist.Rendered.Count > before ? RXLCTaskAssist.Rendered.Last() : null;
        }

        [Fact]
        public void RunDataHandsOverTitleCountsAndTrackTitles()
        {
            ValletraLabeller labeller = new ValletraLabeller();
            labeller.DiscTitle = "Backup";
            labeller.Description = "Weekly";
            labeller.FolderCount = 3;
            labeller.FileCount = 10;
            labeller.AddTrack("one");
            labeller.AddTrack("two");
            labeller.AddTrack("two");

            RXLCTaskAssist project = RenderedBy(labeller.RunData);

            Assert.Equal(RxLCProjType.RxLCProj_AutoCover, project.ProjectType);
            Assert.Equal("Backup", project.Strings[RxLCSmartObjType.LCSOT_DiscTitle]);
            Assert.Equal("Weekly", project.Strings[RxLCSmartObjType.LCSOT_Description]);
            Assert.Equal(DateTime.Today.ToShortDateString(), project.Strings[RxLCSmartObjType.LCSOT_Date]);
            Assert.Equal(Resources.RcsFoldersFormat(3) + ", " + Resources.RcsFilesFormat(10), project.Strings[RxLCSmartObjType.LCSOT_ArchiveContents]);
            Assert.Equal(new[] { "one", "two", "two" }, project.SmartObjLists[RxLCSmartObjType.LCSOT_Tracks]);
            Assert.Empty(project.TrackElements);
        }

        [Theory]
        [InlineData(0, 5, true)]
        [InlineData(4, 0, false)]
        public void RunDataShowsFoldersOnlyAlongsideFiles(long folders, long files, bool contents)
        {
            ValletraLabeller labeller = new ValletraLabeller();
            labeller.FolderCount = folders;
            labeller.FileCount = files;

            RXLCTaskAssist project = RenderedBy(labeller.RunData);

            string value;
            Assert.Equal(contents, project.Strings.TryGetValue(RxLCSmartObjType.LCSOT_ArchiveContents, out value));
            if (contents)
            {
                Assert.Equal(Resources.RcsFilesFormat(files), value);
            }
        }

        [Fact]
        public void RunAudioHandsOverTitleArtistAndTracks()
        {
            ValletraLabeller labeller = new ValletraLabeller();
            labeller.DiscTitle = "Live";
            labeller.Artist = "Band";
            labeller.AddTrack("Intro", "Band", 65);
            labeller.AddTrack("Song", "Guest", 3725);

            RXLCTaskAssist project = RenderedBy(labeller.RunAudio);

            Assert.Equal(RxLCProjType.RxLCProj_AutoLabel, project.ProjectType);
            Assert.Equal("Live", project.Strings[RxLCSmartObjType.LCSOT_DiscTitle]);
            Assert.Equal("Band", project.Strings[RxLCSmartObjType.LCSOT_Artist]);
            Assert.Equal(new[] { "Intro", "Song" }, project.TrackElements.Select(t => t.Title));
            Assert.Equal(new uint[] { 65, 3725 }, project.TrackElements.Select(t => t.Duration));
            Assert.Empty(project.SmartObjLists);
        }

        [Fact]
        public void RunAudioWithNegativeDurationRendersNothing()
        {
            ValletraLabeller labeller = new ValletraLabeller();
            labeller.AddTrack("Bad", "", -1);

            Assert.Null(RenderedBy(labeller.RunAudio));
        }

        [Fact]
        public void SureThingRunAudioNumbersTracksAndFormatsTimes()
        {
            App2Class.InstalledVarCodes.Add("STCDX_SONIC");
            SureThingLabeller labeller = new SureThingLabeller();
            labeller.DiscTitle = "Live";
            labeller.Artist = "Band";
            labeller.DiscDuration = 3790;
            labeller.AddTrack("Intro", "Band", 65);
            labeller.AddTrack("Song", "Guest", 3725);

            labeller.RunAudio();

            AudioPlaylist audio = (AudioPlaylist)App2Class.Playlists.Last();
            Assert.Equal("1:03:10", audio.Playtime);
            Assert.Equal(new[] { "Band", "Intro", "1:05" }, audio.Tracks[1]);
            Assert.Equal(new[] { "Guest", "Song", "1:02:05" }, audio.Tracks[2]);
            Assert.Equal(2, audio.Tracks.Count);
        }

        [Fact]
        public void ServiceHandsOutNoLabellerWhenNoneIsInstalled()
        {
            PluginMgr.Current.StartService("RcLabeller", typeof(RcLabellerService));

            Assert.Null(PluginMgr.Current.ServiceList["RcLabeller"].GetService(typeof(DiscLabeller)));
        }
    }
}
