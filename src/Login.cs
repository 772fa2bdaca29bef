/*
 * A modal registration dialog that hands the typed email and key to the parent tab's engine for
 * validation. The constructor stores the parent before building the controls, then replaces the
 * designer's text with resource strings. Register copies both fields into the engine and validates
 * them. On success it flushes settings and closes; on failure the dialog stays open. The trial
 * button closes without touching the engine, and the purchase link opens the purchase address
 * through the parent's services.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.HomeServer.SDK;
using Microsoft.HomeServer.SDK.Interop.v1;
using Microsoft.HomeServer.Controls;

using IMServeLib;

namespace ServerAddIn
{
    public class login : Form
    {        
        /// <summary>
        /// Parent tab whose IMEngine validates and stores the credentials and whose IMServices
        /// opens links; every handler reads it.
        /// </summary>
        private TabExtender _Parent;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label_regEmail;
        private System.Windows.Forms.Label label_regOrderID;
        private System.Windows.Forms.TextBox textBox_Email;
        private System.Windows.Forms.TextBox textBox_OrderId;
        private System.Windows.Forms.LinkLabel linkLabel_Purchase;
        private System.Windows.Forms.Button button_UseTrial;
        private System.Windows.Forms.Button button_Register;
        private System.Windows.Forms.TextBox textBox_registration;
        private Microsoft.HomeServer.Controls.Line line1;
        private System.Windows.Forms.PictureBox pictureBox1;

        public login(TabExtender Parent)
        {
            _Parent = Parent;
            InitializeComponent();
            // Runs after InitializeComponent so the resource strings overwrite the designer's
            // placeholder text.
            this.Text = Resources.str_register;
            textBox_registration.Text = Resources.str_registration_info;
            linkLabel_Purchase.Text = Resources.str_purchase_now;
            button_UseTrial.Text = Resources.str_trial_mode;
            button_Register.Text = Resources.str_register;
            label_regEmail.Text = Resources.str_email;
            label_regOrderID.Text = Resources.str_orderid;
        }
        private void button_Register_Click(object sender, EventArgs e)
        {
            // The email box becomes Username and the key box becomes Password; both must be set
            // before ValidateUser runs, because IsUserValid is read right after it.
            _Parent.IMEngine.Username = textBox_Email.Text;
            _Parent.IMEngine.Password = textBox_OrderId.Text;
            this.Cursor = Cursors.WaitCursor;
            _Parent.IMEngine.ValidateUser();
            this.Cursor = Cursors.Default;
            // On failure the form stays open with the typed values kept, so the user can correct
            // them and press Register again.
            if (_Parent.IMEngine.IsUserValid==false)
            {
                MessageBox.Show(Resources.str_unable_to_auth,
                    Resources.str_invalid_registration);
            }
            else
            {
                MessageBox.Show(Resources.str_thanks_registered +
                    " " + _Parent.IMEngine.Username, 
                    Resources.str_registration_complete);
                // Settings are flushed only after a successful validation, just before the dialog
                // closes.
                _Parent.IMEngine.FlushSettings();
                this.Close();
            }
        }

        private void button_UseTrial_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void linkLabel_Purchase_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _Parent.IMServices.OpenUrl(Utility.ProductPurchaseUrl);
        }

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
            this.label_regEmail = new System.Windows.Forms.Label();
            this.label_regOrderID = new System.Windows.Forms.Label();
            this.textBox_Email = new System.Windows.Forms.TextBox();
            this.textBox_OrderId = new System.Windows.Forms.TextBox();
            this.linkLabel_Purchase = new System.Windows.Forms.LinkLabel();
            this.button_UseTrial = new System.Windows.Forms.Button();
            this.button_Register = new System.Windows.Forms.Button();
            this.textBox_registration = new System.Windows.Forms.TextBox();
            this.line1 = new Microsoft.HomeServer.Controls.Line();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label_regEmail
            // 
            this.label_regEmail.AutoSize = true;
            this.label_regEmail.Location = new System.Drawing.Point(130, 96);
            this.label_regEmail.Name = "label_regEmail";
            this.label_regEmail.Size = new System.Drawing.Size(35, 13);
            this.label_regEmail.TabIndex = 6;
            this.label_regEmail.Text = "Email:";
            // 
            // label_regOrderID
            // 
            this.label_regOrderID.AutoSize = true;
            this.label_regOrderID.Location = new System.Drawing.Point(130, 121);
            this.label_regOrderID.Name = "label_regOrderID";
            this.label_regOrderID.Size = new System.Drawing.Size(28, 13);
            this.label_regOrderID.TabIndex = 7;
            this.label_regOrderID.Text = "Key:";
            // 
            // textBox_Email
            // 
            this.textBox_Email.Location = new System.Drawing.Point(205, 89);
            this.textBox_Email.Name = "textBox_Email";
            this.textBox_Email.Size = new System.Drawing.Size(195, 20);
            this.textBox_Email.TabIndex = 0;
            // 
            // textBox_OrderId
            // 
            this.textBox_OrderId.Location = new System.Drawing.Point(205, 114);
            this.textBox_OrderId.Name = "textBox_OrderId";
            this.textBox_OrderId.Size = new System.Drawing.Size(195, 20);
            this.textBox_OrderId.TabIndex = 1;
            // 
            // linkLabel_Purchase
            // 
            this.linkLabel_Purchase.AutoSize = true;
            this.linkLabel_Purchase.Location = new System.Drawing.Point(212, 164);
            this.linkLabel_Purchase.Name = "linkLabel_Purchase";
            this.linkLabel_Purchase.Size = new System.Drawing.Size(120, 13);
            this.linkLabel_Purchase.TabIndex = 2;
            this.linkLabel_Purchase.TabStop = true;
            this.linkLabel_Purchase.Text = "Purchase Software now";
            this.linkLabel_Purchase.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Purchase_LinkClicked);
            // 
            // button_UseTrial
            // 
            this.button_UseTrial.Location = new System.Drawing.Point(224, 225);
            this.button_UseTrial.Name = "button_UseTrial";
            this.button_UseTrial.Size = new System.Drawing.Size(88, 23);
            this.button_UseTrial.TabIndex = 3;
            this.button_UseTrial.Text = "Exit";
            this.button_UseTrial.UseVisualStyleBackColor = true;
            this.button_UseTrial.Click += new System.EventHandler(this.button_UseTrial_Click);
            // 
            // button_Register
            // 
            this.button_Register.Location = new System.Drawing.Point(318, 225);
            this.button_Register.Name = "button_Register";
            this.button_Register.Size = new System.Drawing.Size(88, 23);
            this.button_Register.TabIndex = 4;
            this.button_Register.Text = "Register";
            this.button_Register.UseVisualStyleBackColor = true;
            this.button_Register.Click += new System.EventHandler(this.button_Register_Click);
            // 
            // textBox_registration
            // 
            this.textBox_registration.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_registration.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_registration.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_registration.Location = new System.Drawing.Point(133, 12);
            this.textBox_registration.Multiline = true;
            this.textBox_registration.Name = "textBox_registration";
            this.textBox_registration.ReadOnly = true;
            this.textBox_registration.Size = new System.Drawing.Size(267, 71);
            this.textBox_registration.TabIndex = 5;
            this.textBox_registration.TabStop = false;
            this.textBox_registration.Text = "Please register the software below.  Use your email address and activation key from your purchase confirmation.";
            this.textBox_registration.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // line1
            // 
            this.line1.BackColor = System.Drawing.Color.Silver;
            this.line1.Color = System.Drawing.Color.Silver;
            this.line1.Location = new System.Drawing.Point(104, 214);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(300, 1);
            this.line1.TabIndex = 8;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Image = global::ServerAddIn.Resources.regimage;
            this.pictureBox1.Location = new System.Drawing.Point(-2, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(126, 216);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 40;
            this.pictureBox1.TabStop = false;
            // 
            // login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(418, 257);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.line1);
            this.Controls.Add(this.textBox_registration);
            this.Controls.Add(this.button_Register);
            this.Controls.Add(this.button_UseTrial);
            this.Controls.Add(this.linkLabel_Purchase);
            this.Controls.Add(this.textBox_OrderId);
            this.Controls.Add(this.textBox_Email);
            this.Controls.Add(this.label_regOrderID);
            this.Controls.Add(this.label_regEmail);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "login";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Registration";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
