/*
 * Dialog announcing an update: the constructor localizes its texts, SetVersion puts the version
 * into the message, and SetLink stores the URL that the download label opens through the parent's
 * IMServices.
 */
using System.Windows.Forms;

namespace ServerAddIn
{
    public partial class UpdateSoftware : Form
    {
        private TabExtender _Parent = null;
        public UpdateSoftware(TabExtender Parent)
        {
            _Parent = Parent;
            // Must run before the resource texts below, because it creates the controls and sets
            // their designer text.
            InitializeComponent();
            Text = Resources.str_update;
            button_upgradeExit.Text = Resources.str_exit;
            linkLabel_Download.Text = Resources.str_download;
        }

        /// <summary>
        /// Stays empty until SetLink is called, so a click before then passes an empty string to
        /// OpenUrl.
        /// </summary>
        private string _Link = "";
        public void SetVersion(string v)
        {
            textBox_upgradeAvailable.Text = string.Format(Resources.str_upgrade_available, v);
        }

        public void SetLink(string s)
        {
            _Link = s;
        }

        private void linkLabel_Download_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _Parent.IMServices.OpenUrl(_Link);
        }

        private void button_upgradeExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

    }
}
