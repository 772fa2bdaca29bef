/*
 * Drives the add-in's dialogs end to end through Session. Each test queues answers for the modal
 * dialogs it expects, clicks the toolbar button or link that opens them, and then checks what the
 * answers recorded along with files, settings or the URLs sent to OpenUrl. Answers are taken
 * strictly in the order queued. An answer whose own click opens another dialog queues that
 * dialog's answer just before the click, because Session closes a dialog that has no answer
 * waiting and fails the test on disposal.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ServerAddIn.Tests
{
    public class DialogTests
    {
        [Fact]
        public void BurnOpensWithTheSelectedImageAndWritesItsBytesOntoTheTarget()
        {
            using (Session s = new Session())
            {
                // 1536 bytes is exactly 1.5 KB, which gives the size label checked below a figure
                // with a fraction.
                string iso = s.Iso("a.iso", 1536), target = Path.Combine(s.Dir, "disk.img");
                // Mounting the image from the settings gives the mounted list a row to select, so
                // the burn dialog opens already naming that image.
                s.Write("mount=" + iso);
                s.Start();
                s.List("fancyListView_mountedIso").Items[0].Selected = true;
                string prefilled = null, size = null, message = null;
                s.Answer(burn =>
                {
                    prefilled = Ui.Find<TextBox>(burn, "textBox_isoName").Text;
                    size = Ui.Find<Label>(burn, "label_isoSize").Text;
                    Ui.Find<ComboBox>(burn, "comboBox_drive").Text = target;
                    // The message box opens modally inside the Burn click, so its answer must
                    // already be queued when the click runs.
                    s.Answer(Ui.Read(text => message = text));
                    Ui.Button(burn, "Burn").PerformClick();
                    Ui.Button(burn, "Exit").PerformClick();
                });

                // The click returns only once Exit has closed the burn dialog, so every answer has
                // run before the asserts.
                s.Click("toolStripButton_burnIso");

                Assert.Equal(iso, prefilled);
                // 1536 / 1024 = 1.5, shown with two decimals in the current culture, for example
                // "1.50 KB".
                Assert.Equal(string.Format("{0} KB", 1.5.ToString("F2")), size);
                Assert.Equal("Operation complete!", message);
                Assert.Equal(File.ReadAllBytes(iso), File.ReadAllBytes(target));
            }
        }

        [Fact]
        public void BurnWithAMissingImageWritesNothingAndAFailedWriteIsReported()
        {
            using (Session s = new Session())
            {
                // Nothing is mounted or selected, so the dialog opens with an empty image name and
                // the first Burn has a file missing.
                string iso = s.Iso("a.iso"), target = Path.Combine(s.Dir, "disk.img");
                s.Start();
                string missing = null, failed = null;
                s.Answer(burn =>
                {
                    Ui.Find<ComboBox>(burn, "comboBox_drive").Text = target;
                    s.Answer(Ui.Read(text => missing = text));
                    Ui.Button(burn, "Burn").PerformClick();
                    Ui.Find<TextBox>(burn, "textBox_isoName").Text = iso;
                    // The target is now an existing folder, which cannot be written as a file, so
                    // the second Burn fails.
                    Ui.Find<ComboBox>(burn, "comboBox_drive").Text = s.Dir;
                    s.Answer(Ui.Read(text => failed = text));
                    Ui.Button(burn, "Burn").PerformClick();
                    Ui.Button(burn, "Exit").PerformClick();
                });

                // The panel's link opens the same burn dialog as the toolbar button.
                Ui.ClickLink(s.Tab.TabControl, "linkLabel_burnIso");

                Assert.Equal("At least one of the required files or folders are missing", missing);
                // Neither attempt creates the first target: one lacked an image and the other
                // wrote elsewhere.
                Assert.False(File.Exists(target));
                Assert.Equal("Operation Failed", failed);
            }
        }

        /// <summary>
        /// Opens More tasks from the panel; inside, clicks the link and lets the given answers
        /// take the dialogs it opens, then exits.
        /// </summary>
        private static void More(Session s, string link, params System.Action<Form>[] answers)
        {
            s.Answer(more =>
            {
                s.Answer(answers);
                Ui.ClickLink(more, link);
                Ui.Button(more, "Exit").PerformClick();
            });
            // This returns after Exit closes More tasks, so callers can assert directly after
            // More.
            Ui.ClickLink(s.Tab.TabControl, "linkLabel_moreOptions");
        }

        [Fact]
        public void NewerVersionOffersTheUpdateWithItsDownloadLink()
        {
            using (Session s = new Session())
            {
                string feed = Path.Combine(s.Dir, "feed.txt");
                // The feed's first line is the offered version and its second line is the download
                // link; 2.1 is above the engine's 1.0 shown in About.
                File.WriteAllText(feed, "2.1\nhttp://127.0.0.1/download\n");
                // A file URI lets the update check read the feed from the session folder.
                s.Write("updatefeed=" + new System.Uri(feed).AbsoluteUri);
                s.Start();
                string offer = null;

                More(s, "linkLabel_checkForNewVersion", update =>
                {
                    offer = Ui.Find<TextBox>(update, "textBox_upgradeAvailable").Text;
                    Ui.ClickLink(update, "linkLabel_Download");
                    Ui.Button(update, "Exit").PerformClick();
                });

                Assert.Contains("2.1", offer);
                // The download link went through the console's OpenUrl, which Session records
                // instead of opening.
                Assert.Equal(new[] { "http://127.0.0.1/download" }, s.Urls);
            }
        }

        [Fact]
        public void SameVersionIsUpToDateAndAnUnreachableFeedFails()
        {
            using (Session s = new Session())
            {
                string feed = Path.Combine(s.Dir, "feed.txt");
                // 1.0 matches the engine's own version, so no update is offered.
                File.WriteAllText(feed, "1.0\nhttp://127.0.0.1/download\n");
                s.Write("updatefeed=" + new System.Uri(feed).AbsoluteUri);
                s.Start();
                string same = null, unreachable = null;

                More(s, "linkLabel_checkForNewVersion", Ui.Read(text => same = text));
                // With the feed gone, the second check cannot read it.
                File.Delete(feed);
                More(s, "linkLabel_checkForNewVersion", Ui.Read(text => unreachable = text));

                Assert.Equal("Your system is up-to-date", same);
                Assert.Equal("Operation Failed", unreachable);
            }
        }

        [Fact]
        public void DiagnosticLoggingTogglesAndIsKept()
        {
            using (Session s = new Session())
            {
                s.Start();
                string before = null, after = null;
                s.Answer(more =>
                {
                    LinkLabel link = Ui.Find<LinkLabel>(more, "linkLabel_enableDisableDiagnosticLogging");
                    before = link.Text;
                    Ui.ClickLink(more, link.Name);
                    after = link.Text;
                    Ui.Button(more, "Exit").PerformClick();
                });

                Ui.ClickLink(s.Tab.TabControl, "linkLabel_moreOptions");

                Assert.Equal("Enable diagnostic logging", before);
                Assert.Equal("Disable diagnostic logging", after);
                Assert.Contains("diagnostics=True", s.Settings);
                // A fresh TabExtender over the same data folder reads the setting back, so the
                // toggle was saved and not only held in memory.
                Assert.True(new TabExtender(985, 570, s).IMEngine.Diagnostics);
            }
        }

        [Fact]
        public void GatheredLogsAreCopiedIntoThePublicShare()
        {
            using (Session s = new Session())
            {
                string iso = s.Iso("a.iso");
                // Logging is on from the start, so the mount below is logged.
                s.Write("diagnostics=True");
                s.Start();
                s.Answer(Ui.Pick(iso));
                s.Click("toolStripButton_mountIso");
                string message = null;

                More(s, "linkLabel_copyDiagLogs", Ui.Read(text => message = text));

                // Session created this Public folder under its own shares folder.
                string share = Path.Combine(s.Shares, "Public");
                Assert.Equal("Diagnostic logs saved to " + share, message);
                Assert.Contains("Mounted " + iso, File.ReadAllText(Path.Combine(share, "diagnostics.log")));
            }
        }

        [Fact]
        public void AboutShowsTheEnginesProductNameAndVersion()
        {
            using (Session s = new Session())
            {
                s.Start();
                string name = null, version = null;

                More(s, "linkLabel_about", about =>
                {
                    name = Ui.Find<Label>(about, "label_productName").Text;
                    version = Ui.Find<Label>(about, "label_productVersion").Text;
                    // The About dialog closes with OK, not Exit.
                    Ui.Button(about, "OK").PerformClick();
                });

                Assert.Equal("ISO Mounter for Windows Server", name);
                Assert.Equal("Version: 1.0", version);
            }
        }
    }
}
