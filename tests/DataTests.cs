using System.IO;
using PelvaNia.Framework;
using RcData;
using Xunit;

namespace Tests
{
    public class DataTests
    {
        [Fact]
        public void DataProjectSavedAndOpenedAgainKeepsItsFiles()
        {
            string fileName = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".rox");
            try
            {
                // What SaveProjectFile writes for a small disc: the label and the container walked
                // folder first.
                DataProjectInfo info = new DataProjectInfo();
                info.VolumeName = "Holiday";
                info.Version = 1;
                info.Files.AddItem(new DataSaveFileInfo("\\Pics\\", "/home/u/Pics", true));
                info.Files.AddItem(new DataSaveFileInfo("\\Pics\\a.jpg", "/home/u/Pics/a.jpg", false));
                info.Files.AddItem(new DataSaveFileInfo("\\notes.txt", "/home/u/notes.txt", false));
                Assert.True(RcProjectFile.ProjectSaveFile(fileName, "9CA0EEEE-5BC5-41e9-8242-BEE21643FFF0", info).Valid);

                // What the open command reads back.
                ProjectFileInfo opened = new ProjectFileInfo(fileName);
                Assert.True(opened.Valid);
                DataProjectInfo proj = opened.GetDataObject<DataProjectInfo>();
                Assert.True(proj.Valid);
                Assert.Equal("Holiday", proj.VolumeName);
                Assert.Equal(3, proj.Files.Items.Length);
                DataSaveFileInfo folder = (DataSaveFileInfo)proj.Files.Items[0];
                DataSaveFileInfo file = (DataSaveFileInfo)proj.Files.Items[1];
                Assert.True(folder.IsDirectory);
                Assert.Equal("\\Pics\\", folder.MediaPath);
                Assert.False(file.IsDirectory);
                Assert.Equal("\\Pics\\a.jpg", file.MediaPath);
                Assert.Equal("/home/u/Pics/a.jpg", file.SourcePath);
            }
            finally
            {
                File.Delete(fileName);
            }
        }
    }
}
