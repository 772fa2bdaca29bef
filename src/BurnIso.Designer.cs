using System;
using System.Windows.Forms;

namespace ServerAddIn
{
    partial class BurnIso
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
            this.label_isoName = new System.Windows.Forms.Label();
            this.textBox_isoName = new System.Windows.Forms.TextBox();
            this.button_browse = new System.Windows.Forms.Button();
            this.label_isoSize = new System.Windows.Forms.Label();
            this.label_drive = new System.Windows.Forms.Label();
            this.comboBox_drive = new System.Windows.Forms.ComboBox();
            this.button_burn = new System.Windows.Forms.Button();
            this.button_exit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_isoName
            // 
            this.label_isoName.AutoSize = true;
            this.label_isoName.Location = new System.Drawing.Point(12, 15);
            this.label_isoName.Name = "label_isoName";
            this.label_isoName.TabIndex = 0;
            this.label_isoName.Text = "ISO image:";
            // 
            // textBox_isoName
            // 
            this.textBox_isoName.Location = new System.Drawing.Point(80, 12);
            this.textBox_isoName.Name = "textBox_isoName";
            this.textBox_isoName.Size = new System.Drawing.Size(280, 20);
            this.textBox_isoName.TabIndex = 1;
            this.textBox_isoName.TextChanged += new System.EventHandler(this.textBox_isoName_TextChanged);
            // 
            // button_browse
            // 
            this.button_browse.Location = new System.Drawing.Point(366, 10);
            this.button_browse.Name = "button_browse";
            this.button_browse.Size = new System.Drawing.Size(30, 23);
            this.button_browse.TabIndex = 2;
            this.button_browse.Text = "...";
            this.button_browse.UseVisualStyleBackColor = true;
            this.button_browse.Click += new System.EventHandler(this.button_browse_Click);
            // 
            // label_isoSize
            // 
            this.label_isoSize.AutoSize = true;
            this.label_isoSize.Location = new System.Drawing.Point(80, 38);
            this.label_isoSize.Name = "label_isoSize";
            this.label_isoSize.TabIndex = 3;
            // 
            // label_drive
            // 
            this.label_drive.AutoSize = true;
            this.label_drive.Location = new System.Drawing.Point(12, 65);
            this.label_drive.Name = "label_drive";
            this.label_drive.TabIndex = 4;
            this.label_drive.Text = "Disk:";
            // 
            // comboBox_drive
            // 
            this.comboBox_drive.Location = new System.Drawing.Point(80, 62);
            this.comboBox_drive.Name = "comboBox_drive";
            this.comboBox_drive.Size = new System.Drawing.Size(280, 21);
            this.comboBox_drive.TabIndex = 5;
            // 
            // button_burn
            // 
            this.button_burn.Location = new System.Drawing.Point(240, 100);
            this.button_burn.Name = "button_burn";
            this.button_burn.Size = new System.Drawing.Size(75, 23);
            this.button_burn.TabIndex = 6;
            this.button_burn.Text = "Burn";
            this.button_burn.UseVisualStyleBackColor = true;
            this.button_burn.Click += new System.EventHandler(this.button_burn_Click);
            // 
            // button_exit
            // 
            this.button_exit.Location = new System.Drawing.Point(321, 100);
            this.button_exit.Name = "button_exit";
            this.button_exit.Size = new System.Drawing.Size(75, 23);
            this.button_exit.TabIndex = 7;
            this.button_exit.Text = "Exit";
            this.button_exit.UseVisualStyleBackColor = true;
            this.button_exit.Click += new System.EventHandler(this.button_exit_Click);
            // 
            // BurnIso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 135);
            this.Controls.Add(this.label_isoName);
            this.Controls.Add(this.textBox_isoName);
            this.Controls.Add(this.button_browse);
            this.Controls.Add(this.label_isoSize);
            this.Controls.Add(this.label_drive);
            this.Controls.Add(this.comboBox_drive);
            this.Controls.Add(this.button_burn);
            this.Controls.Add(this.button_exit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BurnIso";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Burn ISO";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label label_isoName;
        private TextBox textBox_isoName;
        private Button button_browse;
        private Label label_isoSize;
        private Label label_drive;
        private ComboBox comboBox_drive;
        private Button button_burn;
        private Button button_exit;
    }
}
