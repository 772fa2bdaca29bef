/*
 * An About dialog: after the designer layout is built, its texts and picture are replaced with
 * values from Resources and Utility; OK closes it.
 */
using System.Windows.Forms;

namespace ServerAddIn
{
    public partial class AboutBox : Form
    {
        private TabExtender _Parent = null;
        public AboutBox(TabExtender Parent)
        {
            _Parent = Parent;
            // Must run before the lines below, which set controls it creates.
            InitializeComponent();
            Text = Resources.str_about;
            pictureBox_about.Image = Resources.about;
            label_productName.Text = Utility.ProductLongName;
            label_productVersion.Text = string.Format("{0}: {1}",
                Resources.str_version, Utility.ProductVersion);
            label_manufacturer.Text = Utility.ProductManufacturer;
            label_copyright.Text = Resources.str_copyright;
            button_ok.Text = Resources.str_ok;
        }

        private void button_ok_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
