/*
 * A dialog that burns an ISO image through the parent's IMEngine. The constructor lists removable
 * and optical drives into the combo box and, at the same indices, their paths into _Drives; the
 * size label tracks the typed file name; Burn checks the inputs, calls the engine and reports the
 * outcome in a message box.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ServerAddIn
{
    public partial class BurnIso : Form
    {
        private TabExtender _Parent = null;
        /// <summary>
        /// The path of each listed drive, in the order of the drop-down's items.
        /// </summary>
        private List<string> _Drives = new List<string>();

        public BurnIso(TabExtender Parent)
        {
            _Parent = Parent;
            InitializeComponent();
            button_burn.Text = Resources.str_burn;
            button_exit.Text = Resources.str_exit;

            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (drive.DriveType == DriveType.Removable || drive.DriveType == DriveType.CDRom)
                {
                    _Drives.Add(drive.Name);
                    // The label is the root plus its kind, as E:\ followed by the USB or optical
                    // resource text in parentheses; only the bare root goes to _Drives.
                    comboBox_drive.Items.Add(string.Format("{0} ({1})", drive.Name,
                        drive.DriveType == DriveType.Removable ? Resources.str_usb : Resources.str_optical));
                }
            }
        }

        public string IsoName
        {
            get { return textBox_isoName.Text; }
            set { textBox_isoName.Text = value; }
        }

        private void button_browse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = Resources.str_select_an_iso_file;
                dlg.Filter = "iso files (*.iso)|*.iso";

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    IsoName = dlg.FileName;
                }
            }
        }

        private void textBox_isoName_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke and when Browse sets IsoName; the size shows only while the
            // text names an existing file, else the label is cleared.
            label_isoSize.Text = File.Exists(IsoName) ? Utility.FormatSize(new FileInfo(IsoName).Length) : "";
        }

        private void button_burn_Click(object sender, EventArgs e)
        {
            // A listed drive is burned by its path; anything else typed is taken as a device path.
            string target = comboBox_drive.SelectedIndex >= 0 ? _Drives[comboBox_drive.SelectedIndex] : comboBox_drive.Text;
            // A missing image or an empty typed target stops here, before the engine is called.
            if (!File.Exists(IsoName) || target.Length == 0)
            {
                MessageBox.Show(Resources.str_fileMissing, Resources.str_error);
                return;
            }

            try
            {
                _Parent.IMEngine.BurnIso(IsoName, target);
                MessageBox.Show(Resources.str_operation_complete, Resources.str_burn);
            }
            catch (Exception)
            {
                // Any exception from the engine gets this same message, with no details.
                MessageBox.Show(Resources.str_operation_failed, Resources.str_error);
            }
        }

        private void button_exit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
