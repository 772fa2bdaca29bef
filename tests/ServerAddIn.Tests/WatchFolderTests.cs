/*
 * Checks watch folders: adding one mounts each image inside it, removing one forgets it, and a
 * rescan mounts images added later. The tests check both the panel's list and the engine, and one
 * rebuilds the engine to show that the folder and its mounts outlive a restart.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ServerAddIn.Tests
{
    public class WatchFolderTests
    {
        [Fact]
        public void AddedWatchFolderMountsItsImagesAndSurvivesARestart()
        {
            using (Session s = new Session())
            {
                string dir = Path.Combine(s.Dir, "watch");
                // Iso creates the watch subfolder as it writes each image.
                string a = s.Iso("watch/a.iso"), b = s.Iso("watch/b.iso");
                s.Start();
                s.Answer(Ui.PickFolder(dir));

                Ui.ClickLink(s.Tab.TabControl, "linkLabel_addAutoMountFolder");

                Assert.Equal(new[] { dir }, Ui.Rows(s.List("fancyListView_watchedFolders")));
                Assert.True(s.Tab.IMEngine.IsIsoInMountList[a]);
                Assert.True(s.Tab.IMEngine.IsIsoInMountList[b]);

                // A fresh TabExtender over the same data folder stands in for a restart of the
                // add-in.
                IMServeLib.IIMHost again = new TabExtender(985, 570, s).IMEngine;
                Assert.Equal(1, again.WatchedFolderCount);
                Assert.Equal(dir, again.WatchedFolderAtIndex[0]);
                Assert.Equal(2, again.MountedIsoCount);
            }
        }

        [Fact]
        public void RemovedWatchFolderIsForgotten()
        {
            using (Session s = new Session())
            {
                string dir = Path.Combine(s.Dir, "watch");
                // The folder must exist, although it holds no image.
                Directory.CreateDirectory(dir);
                s.Write("watch=" + dir);
                s.Start();
                ListView list = s.List("fancyListView_watchedFolders");
                list.Items[0].Selected = true;

                s.Click("toolStripButton_removeWatchFolder");

                Assert.Empty(list.Items);
                Assert.Equal(0, s.Tab.IMEngine.WatchedFolderCount);
                // No watch= line of any kind remains in the settings.
                Assert.DoesNotContain("watch=", s.Settings);
            }
        }

        [Fact]
        public void StartAndRescanMountTheImagesNotYetMounted()
        {
            using (Session s = new Session())
            {
                string dir = Path.Combine(s.Dir, "watch");
                string a = s.Iso("watch/a.iso");
                s.Write("watch=" + dir);
                s.Start();
                Assert.True(s.Tab.IMEngine.IsIsoInMountList[a]);
                // b appears after start, so only the rescan can mount it.
                string b = s.Iso("watch/b.iso");
                // The rescan works on the selected watch folder.
                s.List("fancyListView_watchedFolders").Items[0].Selected = true;

                s.Click("toolStripButton_rescan");

                Assert.True(s.Tab.IMEngine.IsIsoInMountList[b]);
                Assert.Equal(2, s.Tab.IMEngine.MountedIsoCount);
            }
        }
    }
}
