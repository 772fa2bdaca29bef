/*
 * A dialog of maintenance tasks that each act through the parent tab's IMEngine: checking for an
 * update, switching diagnostic logging on or off, showing the about box, and copying diagnostic
 * logs to the server's public share. The constructor stores the parent before building the
 * controls. It then swaps in resource text and sets the logging link's caption from the engine's
 * current Diagnostics flag. Toggling flips that flag, changes the caption to offer the opposite
 * action, and flushes settings. The update and about tasks open further modal dialogs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.HomeServer.SDK;
using Microsoft.HomeServer.SDK.Interop.v1;
using Microsoft.HomeServer.Controls;

namespace ServerAddIn
{
    public class More : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button_exitMore;
        private System.Windows.Forms.LinkLabel linkLabel_checkForNewVersion;
        private System.Windows.Forms.LinkLabel linkLabel_enableDisableDiagnosticLogging;
        private System.Windows.Forms.LinkLabel linkLabel_about;
        private System.Windows.Forms.LinkLabel linkLabel_copyDiagLogs;
        private System.Windows.Forms.PictureBox pictureBox_updates;
        private System.Windows.Forms.PictureBox pictureBox_gatherDiagLogs;
        private System.Windows.Forms.PictureBox pictureBox_about;
        private System.Windows.Forms.PictureBox pictureBox_diag;
        /// <summary>
        /// Parent tab supplying IMEngine; it is assigned before InitializeComponent because the
        /// constructor's last step already reads it.
        /// </summary>
        private TabExtender _Parent;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(More));
            this.button_exitMore = new System.Windows.Forms.Button();
            this.linkLabel_checkForNewVersion = new System.Windows.Forms.LinkLabel();
            this.linkLabel_enableDisableDiagnosticLogging = new System.Windows.Forms.LinkLabel();
            this.linkLabel_about = new System.Windows.Forms.LinkLabel();
            this.linkLabel_copyDiagLogs = new System.Windows.Forms.LinkLabel();
            this.pictureBox_updates = new System.Windows.Forms.PictureBox();
            this.pictureBox_gatherDiagLogs = new System.Windows.Forms.PictureBox();
            this.pictureBox_about = new System.Windows.Forms.PictureBox();
            this.pictureBox_diag = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_updates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_gatherDiagLogs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_about)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_diag)).BeginInit();
            this.SuspendLayout();
            // 
            // button_exitMore
            // 
            this.button_exitMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_exitMore.Location = new System.Drawing.Point(197, 213);
            this.button_exitMore.Name = "button_exitMore";
            this.button_exitMore.Size = new System.Drawing.Size(75, 23);
            this.button_exitMore.TabIndex = 0;
            this.button_exitMore.Text = "Exit";
            this.button_exitMore.UseVisualStyleBackColor = true;
            this.button_exitMore.Click += new System.EventHandler(this.button_exitMore_Click);
            // 
            // linkLabel_checkForNewVersion
            // 
            this.linkLabel_checkForNewVersion.AutoSize = true;
            this.linkLabel_checkForNewVersion.Location = new System.Drawing.Point(93, 64);
            this.linkLabel_checkForNewVersion.Name = "linkLabel_checkForNewVersion";
            this.linkLabel_checkForNewVersion.Size = new System.Drawing.Size(132, 13);
            this.linkLabel_checkForNewVersion.TabIndex = 3;
            this.linkLabel_checkForNewVersion.TabStop = true;
            this.linkLabel_checkForNewVersion.Text = "Check for software update";
            this.linkLabel_checkForNewVersion.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_checkForNewVersion_LinkClicked);
            // 
            // linkLabel_enableDisableDiagnosticLogging
            // 
            this.linkLabel_enableDisableDiagnosticLogging.AutoSize = true;
            this.linkLabel_enableDisableDiagnosticLogging.Location = new System.Drawing.Point(93, 92);
            this.linkLabel_enableDisableDiagnosticLogging.Name = "linkLabel_enableDisableDiagnosticLogging";
            this.linkLabel_enableDisableDiagnosticLogging.Size = new System.Drawing.Size(128, 13);
            this.linkLabel_enableDisableDiagnosticLogging.TabIndex = 4;
            this.linkLabel_enableDisableDiagnosticLogging.TabStop = true;
            this.linkLabel_enableDisableDiagnosticLogging.Text = "Enable diagnostic logging";
            this.linkLabel_enableDisableDiagnosticLogging.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_enableDisableDiagnosticLogging_LinkClicked);
            // 
            // linkLabel_about
            // 
            this.linkLabel_about.AutoSize = true;
            this.linkLabel_about.Location = new System.Drawing.Point(93, 145);
            this.linkLabel_about.Name = "linkLabel_about";
            this.linkLabel_about.Size = new System.Drawing.Size(35, 13);
            this.linkLabel_about.TabIndex = 6;
            this.linkLabel_about.TabStop = true;
            this.linkLabel_about.Text = "About";
            this.linkLabel_about.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_about_LinkClicked);
            // 
            // linkLabel_copyDiagLogs
            // 
            this.linkLabel_copyDiagLogs.AutoSize = true;
            this.linkLabel_copyDiagLogs.Location = new System.Drawing.Point(93, 120);
            this.linkLabel_copyDiagLogs.Name = "linkLabel_copyDiagLogs";
            this.linkLabel_copyDiagLogs.Size = new System.Drawing.Size(112, 13);
            this.linkLabel_copyDiagLogs.TabIndex = 5;
            this.linkLabel_copyDiagLogs.TabStop = true;
            this.linkLabel_copyDiagLogs.Text = "Gather diagnostic logs";
            this.linkLabel_copyDiagLogs.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_copyDiagLogs_LinkClicked);
            // 
            // pictureBox_updates
            // 
            this.pictureBox_updates.Image = global::ServerAddIn.Resources.newversion;
            this.pictureBox_updates.Location = new System.Drawing.Point(62, 61);
            this.pictureBox_updates.Name = "pictureBox_updates";
            this.pictureBox_updates.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_updates.TabIndex = 81;
            this.pictureBox_updates.TabStop = false;
            // 
            // pictureBox_gatherDiagLogs
            // 
            this.pictureBox_gatherDiagLogs.Image = global::ServerAddIn.Resources.gather;
            this.pictureBox_gatherDiagLogs.Location = new System.Drawing.Point(62, 117);
            this.pictureBox_gatherDiagLogs.Name = "pictureBox_gatherDiagLogs";
            this.pictureBox_gatherDiagLogs.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_gatherDiagLogs.TabIndex = 80;
            this.pictureBox_gatherDiagLogs.TabStop = false;
            // 
            // pictureBox_about
            // 
            this.pictureBox_about.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_about.Image")));
            this.pictureBox_about.Location = new System.Drawing.Point(62, 142);
            this.pictureBox_about.Name = "pictureBox_about";
            this.pictureBox_about.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_about.TabIndex = 79;
            this.pictureBox_about.TabStop = false;
            // 
            // pictureBox_diag
            // 
            this.pictureBox_diag.Image = global::ServerAddIn.Resources.diag;
            this.pictureBox_diag.Location = new System.Drawing.Point(62, 89);
            this.pictureBox_diag.Name = "pictureBox_diag";
            this.pictureBox_diag.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_diag.TabIndex = 78;
            this.pictureBox_diag.TabStop = false;
            // 
            // More
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 248);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox_updates);
            this.Controls.Add(this.pictureBox_gatherDiagLogs);
            this.Controls.Add(this.pictureBox_about);
            this.Controls.Add(this.pictureBox_diag);
            this.Controls.Add(this.linkLabel_copyDiagLogs);
            this.Controls.Add(this.linkLabel_about);
            this.Controls.Add(this.linkLabel_enableDisableDiagnosticLogging);
            this.Controls.Add(this.linkLabel_checkForNewVersion);
            this.Controls.Add(this.button_exitMore);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "More";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "More Tasks";
            this.Load += new System.EventHandler(this.More_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_updates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_gatherDiagLogs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_about)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_diag)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        public More(TabExtender Parent)
        {
            _Parent = Parent;
            InitializeComponent();
            this.Text = Resources.str_more;
            linkLabel_checkForNewVersion.Text = Resources.set_checkForNewVersion;
            linkLabel_about.Text = Resources.str_about;
            button_exitMore.Text = Resources.str_exit;
            linkLabel_copyDiagLogs.Text = Resources.str_copy_diag_logs;
            // Must follow InitializeComponent because it writes to the link control, and it
            // replaces the designer's fixed "Enable" caption with one that matches the engine's
            // state.
            UpdateDiagnosticLink();
        }
        /// <summary>
        /// The caption names the action a click would take: with Diagnostics on it offers
        /// disabling, otherwise enabling.
        /// </summary>
        private void UpdateDiagnosticLink()
        {
            if (_Parent.IMEngine.Diagnostics)
            {
                linkLabel_enableDisableDiagnosticLogging.Text = Resources.str_disable_diag;
            }
            else
            {
                linkLabel_enableDisableDiagnosticLogging.Text = Resources.str_enable_diag;
            }
        }
        private void linkLabel_checkForNewVersion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Both start empty so the catch block can tell whether IsNewVersionAvailable filled in
            // a URL before it threw.
            String url="";
            String version="";
            try
            {
                //check for a new version
                if (_Parent.IMEngine.IsNewVersionAvailable(ref version, ref url) == false)
                {
                    MessageBox.Show(Resources.str_up_to_date, Resources.str_update);
                }
                else
                {
                    // The link and version reported by the engine are passed to the dialog before
                    // ShowDialog blocks this handler.
                    UpdateSoftware form = new UpdateSoftware(_Parent);
                    form.SetLink(url);
                    form.SetVersion(version);
                    form.ShowDialog();
                }
            }
            catch (System.Exception)
            {
                // If the check failed after a URL was already filled in, the update dialog is
                // still offered. An empty URL is reported as a failed check.
                if (url.Length == 0)
                {
                    MessageBox.Show(Resources.str_operation_failed, Resources.str_error);
                }
                else
                {
                    UpdateSoftware form = new UpdateSoftware(_Parent);
                    form.SetLink(url);
                    form.SetVersion(version);
                    form.ShowDialog();
                }
            }
        }
        private void linkLabel_enableDisableDiagnosticLogging_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The flag is read once and both the caption and the stored value are set from it. For
            // example, if it is true, the link now offers enabling and Diagnostics becomes false.
            Boolean bDiag = _Parent.IMEngine.Diagnostics;
            if (bDiag)
            {
                linkLabel_enableDisableDiagnosticLogging.Text = Resources.str_enable_diag;
                _Parent.IMEngine.Diagnostics = false;
            }
            else
            {
                linkLabel_enableDisableDiagnosticLogging.Text = Resources.str_disable_diag;
                _Parent.IMEngine.Diagnostics = true;
            }
            // Flushing after every toggle keeps the engine's saved setting in step with the
            // caption just shown.
            _Parent.IMEngine.FlushSettings();
        }
        private void linkLabel_about_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AboutBox f = new AboutBox(_Parent);
            f.ShowDialog();
        }

        private void button_exitMore_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void linkLabel_copyDiagLogs_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Stays null unless a share named like the public share is found; in that case nothing
            // is copied and no message appears.
            string shareUNC = null;
            WHSInfo whsInfo = new WHSInfoClass();
            Array shareInfos = ((IWHSInfo2)whsInfo).GetShareInfo();

            foreach (IShareInfo info in shareInfos)
            {
                // The comparison ignores case, so "Public" and "public" both match, and the loop
                // stops at the first match.
                if (String.Compare(info.Name, ShareManager.PublicShareName, true) == 0)
                {
                    // A path under d:\shares\ becomes \\machine\name, so "d:\shares\public" turns
                    // into "\\<machine name>\public"; any other path comes back unchanged.
                    shareUNC = Utility.GetUncFriendlyShare(info.Path);
                    break;
                }
            }

            if (shareUNC != null)
            {
                // The message is built before the copy runs, with the share path as its format
                // argument, and is shown only after CopyDiagnosticLogs returns.
                string success = string.Format(Resources.str_logs_saved, shareUNC);
                _Parent.IMEngine.CopyDiagnosticLogs(shareUNC);
                MessageBox.Show(success, Resources.str_success, MessageBoxButtons.OK);
            }
        }

        private void More_Load(object sender, EventArgs e)
        {
        }
    }
}
