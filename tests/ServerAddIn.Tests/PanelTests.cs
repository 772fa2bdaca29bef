/*
 * Checks the panel the tab shows at load: the product details taken from the engine, and the
 * licence state. Trials count from the trialstart setting, which Session.Write sets to today and
 * which the engine records itself at first load. Expired trials are made by backdating that line.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace ServerAddIn.Tests
{
    public class PanelTests
    {
        [Fact]
        public void TabShowsThePanelWithTheEnginesProductDetails()
        {
            using (Session s = new Session())
            {
                s.Start();

                Assert.Equal("ISO Mounter", s.Tab.TabText);
                Assert.IsType<WHSForm>(s.Tab.TabControl);
                Assert.Equal("ISO Mounter for Windows Server", s.Find<Label>("label_productName").Text);
                Assert.Equal("Version: 1.0", s.Find<Label>("label_productVersion").Text);
            }
        }

        [Fact]
        public void NewTrialShowsItsDaysAndThePurchaseLinks()
        {
            using (Session s = new Session())
            {
                s.Start();

                // A trial begun today still has all 30 days left.
                Assert.Equal("Status: Trial Mode (30)", s.Find<Label>("label_status").Text);
                Assert.True(s.Find<LinkLabel>("linkLabel_purchaseLicense").Visible);
                Assert.True(s.Find<LinkLabel>("linkLabel_enterLicenseKey").Visible);
                Assert.False(s.Find<Label>("label_licensedTo").Visible);
                // No settings were written before Start, so this line was saved by the engine at
                // first load.
                Assert.Contains("trialstart=" + DateTime.Today.ToString("yyyy-MM-dd"), s.Settings);
            }
        }

        [Fact]
        public void RefusedRegistrationKeepsTheSettingsAndThePurchaseLinkOpensTheUrl()
        {
            using (Session s = new Session())
            {
                s.Start();
                // The snapshot shows that a refused registration writes nothing.
                string before = s.Settings;
                string message = null;
                s.Answer(login =>
                {
                    Ui.Find<TextBox>(login, "textBox_Email").Text = "me@example.com";
                    Ui.Find<TextBox>(login, "textBox_OrderId").Text = "KEY-1234";
                    s.Answer(Ui.Read(text => message = text));
                    // The made-up order id is refused, which opens the message box queued just
                    // above.
                    Ui.Button(login, "Register...").PerformClick();
                    Ui.ClickLink(login, "linkLabel_Purchase");
                    // Trial Mode closes the registration dialog.
                    Ui.Button(login, "Trial Mode").PerformClick();
                });

                Ui.ClickLink(s.Tab.TabControl, "linkLabel_enterLicenseKey");

                Assert.Equal("Unable to authenticate", message);
                Assert.False(s.Tab.IMEngine.IsUserValid);
                Assert.Equal(before, s.Settings);
                Assert.Equal(new[] { "http://www.example.com/purchase" }, s.Urls);
            }
        }

        [Fact]
        public void PurchaseLinkOpensThePurchaseUrlThroughTheConsole()
        {
            using (Session s = new Session())
            {
                s.Start();

                Ui.ClickLink(s.Tab.TabControl, "linkLabel_purchaseLicense");

                Assert.Equal(new[] { "http://www.example.com/purchase" }, s.Urls);
            }
        }

        [Fact]
        public void ExpiredTrialShowsExpiredAndSendsActionsToRegistration()
        {
            using (Session s = new Session())
            {
                string iso = s.Iso("a.iso");
                // A start 40 days back exceeds the 30-day trial.
                s.Write("trialstart=" + DateTime.Today.AddDays(-40).ToString("yyyy-MM-dd"));
                s.Start();
                string dialog = null;
                s.Answer(form => { dialog = form.Name; Ui.Button(form, "Trial Mode").PerformClick(); });

                // Only one answer is queued, so a file dialog opened after the registration dialog
                // would have no answer and fail the test.
                s.Click("toolStripButton_mountIso");

                Assert.Equal("Status: Trial expired", s.Find<Label>("label_status").Text);
                Assert.Equal("login", dialog);
                Assert.Equal(0, s.Tab.IMEngine.MountedIsoCount);
            }
        }
    }
}
