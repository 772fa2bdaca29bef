using System;
using System.Windows.Forms;

namespace ServerAddIn
{
    partial class AboutBox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox_about = new System.Windows.Forms.PictureBox();
            this.label_productName = new System.Windows.Forms.Label();
            this.label_productVersion = new System.Windows.Forms.Label();
            this.label_manufacturer = new System.Windows.Forms.Label();
            this.label_copyright = new System.Windows.Forms.Label();
            this.button_ok = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_about)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_about
            // 
            this.pictureBox_about.Location = new System.Drawing.Point(12, 12);
            this.pictureBox_about.Name = "pictureBox_about";
            this.pictureBox_about.Size = new System.Drawing.Size(64, 64);
            this.pictureBox_about.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_about.TabIndex = 0;
            this.pictureBox_about.TabStop = false;
            // 
            // label_productName
            // 
            this.label_productName.AutoSize = true;
            this.label_productName.Location = new System.Drawing.Point(90, 12);
            this.label_productName.Name = "label_productName";
            this.label_productName.TabIndex = 1;
            this.label_productName.Text = "Product";
            // 
            // label_productVersion
            // 
            this.label_productVersion.AutoSize = true;
            this.label_productVersion.Location = new System.Drawing.Point(90, 34);
            this.label_productVersion.Name = "label_productVersion";
            this.label_productVersion.TabIndex = 2;
            this.label_productVersion.Text = "Version: ";
            // 
            // label_manufacturer
            // 
            this.label_manufacturer.AutoSize = true;
            this.label_manufacturer.Location = new System.Drawing.Point(90, 56);
            this.label_manufacturer.Name = "label_manufacturer";
            this.label_manufacturer.TabIndex = 3;
            this.label_manufacturer.Text = "Manufacturer";
            // 
            // label_copyright
            // 
            this.label_copyright.AutoSize = true;
            this.label_copyright.Location = new System.Drawing.Point(90, 78);
            this.label_copyright.Name = "label_copyright";
            this.label_copyright.TabIndex = 4;
            this.label_copyright.Text = "Copyright";
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(197, 110);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 23);
            this.button_ok.TabIndex = 5;
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // AboutBox
            // 
            this.AcceptButton = this.button_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 145);
            this.Controls.Add(this.pictureBox_about);
            this.Controls.Add(this.label_productName);
            this.Controls.Add(this.label_productVersion);
            this.Controls.Add(this.label_manufacturer);
            this.Controls.Add(this.label_copyright);
            this.Controls.Add(this.button_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_about)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PictureBox pictureBox_about;
        private Label label_productName;
        private Label label_productVersion;
        private Label label_manufacturer;
        private Label label_copyright;
        private Button button_ok;
    }
}
