/*
 * Checks mounting and unmounting from the panel. Images are mounted through the file dialog or
 * from mount= lines written before Start. Each test compares the mounted list's rows with the
 * engine's mount state and with the settings file.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ServerAddIn.Tests
{
    public class MountTests
    {
        [Fact]
        public void MountingAddsTheRowAndFlushesAndRefusesAnImageAlreadyMounted()
        {
            using (Session s = new Session())
            {
                string iso = s.Iso("a.iso");
                s.Start();
                s.Answer(Ui.Pick(iso));

                // The link opens the file dialog, and Pick types the path into it.
                Ui.ClickLink(s.Tab.TabControl, "linkLabel_mount");

                Assert.Equal(new[] { iso }, Ui.Rows(s.List("fancyListView_mountedIso")));
                Assert.Contains("mount=" + iso, s.Settings);

                string message = null;
                // The second attempt opens the file dialog first and then the refusal message box,
                // so the answers are queued in that order.
                s.Answer(Ui.Pick(iso), Ui.Read(text => message = text));
                s.Click("toolStripButton_mountIso");

                Assert.Equal("This ISO file is already mounted as drive(s): {0}", message);
                Assert.Equal(new[] { iso }, Ui.Rows(s.List("fancyListView_mountedIso")));
                // The refused second mount leaves the engine's count at one.
                Assert.Equal(1, s.Tab.IMEngine.MountedIsoCount);
            }
        }

        [Fact]
        public void UnmountRemovesTheSelectedImage()
        {
            using (Session s = new Session())
            {
                string a = s.Iso("a.iso"), b = s.Iso("b.iso");
                s.Write("mount=" + a, "mount=" + b);
                s.Start();
                ListView list = s.List("fancyListView_mountedIso");
                // Rows are listed newest first, so row 0 is b, the second mount line.
                list.Items[0].Selected = true;

                s.Click("toolStripButton_unmountIso");

                Assert.Equal(new[] { a }, Ui.Rows(list));
                Assert.False(s.Tab.IMEngine.IsIsoInMountList[b]);
                Assert.DoesNotContain("mount=" + b, s.Settings);
            }
        }

        [Fact]
        public void UnmountAllAsksFirstAndUnmountsOnlyOnYes()
        {
            using (Session s = new Session())
            {
                s.Write("mount=" + s.Iso("a.iso"), "mount=" + s.Iso("b.iso"));
                s.Start();

                // Answering No must leave both images mounted.
                s.Answer(Ui.Click("No"));
                s.Click("toolStripButton_unmountAll");
                Assert.Equal(2, s.Tab.IMEngine.MountedIsoCount);

                s.Answer(Ui.Click("Yes"));
                s.Click("toolStripButton_unmountAll");
                Assert.Equal(0, s.Tab.IMEngine.MountedIsoCount);
            }
        }

        [Fact]
        public void MountedListIsRebuiltFromTheEngineWhenTheCountsDiffer()
        {
            using (Session s = new Session())
            {
                string a = s.Iso("a.iso"), b = s.Iso("b.iso");
                s.Write("mount=" + a);
                s.Start();

                // Mounting straight through the engine bypasses the panel, so its list and
                // settings are out of step with the engine.
                s.Tab.IMEngine.MountIso(b);
                // Pumping messages for 4.5 seconds lets the panel's periodic check see the
                // differing counts and rebuild the list.
                Ui.Pump(4500);

                Assert.Equal(new[] { b, a }, Ui.Rows(s.List("fancyListView_mountedIso")));
                Assert.Contains("mount=" + b, s.Settings);
            }
        }

        [Fact]
        public void DoubleClickingARowWhoseFileIsGoneIsIgnored()
        {
            using (Session s = new Session())
            {
                // The folder is never created, so neither the image nor the watched folder exists.
                string gone = Path.Combine(s.Dir, "gone", "x.iso");
                s.Write("mount=" + gone, "watch=" + Path.GetDirectoryName(gone));
                s.Start();

                foreach (string name in new[] { "fancyListView_mountedIso", "fancyListView_watchedFolders" })
                {
                    ListView list = s.List(name);
                    list.Items[0].Selected = true;
                    // OnMouseDoubleClick is protected and is called by reflection. A dialog opened
                    // by it would have no answer queued and would fail the test.
                    typeof(Control).GetMethod("OnMouseDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0) });
                }

                // Ignoring the double-click leaves the row in place.
                Assert.Equal(new[] { gone }, Ui.Rows(s.List("fancyListView_mountedIso")));
            }
        }
    }
}
