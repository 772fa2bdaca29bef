namespace ServerAddIn
{
    partial class WHSForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager( typeof( WHSForm ) );
            this.fancyListView_mountedIso = new Microsoft.HomeServer.Controls.FancyListView();
            this.columnHeader_isoName = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_status = new System.Windows.Forms.ColumnHeader();
            this.consoleToolBar1 = new Microsoft.HomeServer.Controls.ConsoleToolBar();
            this.toolStripButton_mountIso = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_unmountIso = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_burnIso = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_unmountAll = new System.Windows.Forms.ToolStripButton();
            this.fancyListView_watchedFolders = new Microsoft.HomeServer.Controls.FancyListView();
            this.columnHeader_watchedFoldername = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_watchStatus = new System.Windows.Forms.ColumnHeader();
            this.consoleToolBar2 = new Microsoft.HomeServer.Controls.ConsoleToolBar();
            this.toolStripButton_addWatchFolder = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_removeWatchFolder = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_rescan = new System.Windows.Forms.ToolStripButton();
            this.label_productName = new System.Windows.Forms.Label();
            this.linkLabel_enterLicenseKey = new System.Windows.Forms.LinkLabel();
            this.linkLabel_purchaseLicense = new System.Windows.Forms.LinkLabel();
            this.label_productVersion = new System.Windows.Forms.Label();
            this.label_licensedTo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBox_relocationFolder = new System.Windows.Forms.PictureBox();
            this.linkLabel_relocationFolder = new System.Windows.Forms.LinkLabel();
            this.pictureBox_moreOptions = new System.Windows.Forms.PictureBox();
            this.linkLabel_moreOptions = new System.Windows.Forms.LinkLabel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label_status = new System.Windows.Forms.Label();
            this.pictureBox_status = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pictureBox_main = new System.Windows.Forms.PictureBox();
            this.pictureBox_burnIso = new System.Windows.Forms.PictureBox();
            this.pictureBox_autoMount = new System.Windows.Forms.PictureBox();
            this.pictureBox_mount = new System.Windows.Forms.PictureBox();
            this.linkLabel_burnIso = new System.Windows.Forms.LinkLabel();
            this.linkLabel_addAutoMountFolder = new System.Windows.Forms.LinkLabel();
            this.linkLabel_mount = new System.Windows.Forms.LinkLabel();
            this.timer_periodic = new System.Windows.Forms.Timer( this.components );
            this.consoleToolBar1.SuspendLayout();
            this.consoleToolBar2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox_relocationFolder ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox_moreOptions ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox_status ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox_main ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox_burnIso ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox_autoMount ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox_mount ) ).BeginInit();
            this.SuspendLayout();
            // 
            // fancyListView_mountedIso
            // 
            this.fancyListView_mountedIso.BitmapList = null;
            this.fancyListView_mountedIso.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fancyListView_mountedIso.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_isoName,
            this.columnHeader_status} );
            this.fancyListView_mountedIso.FullRowSelect = true;
            this.fancyListView_mountedIso.Location = new System.Drawing.Point( 0, 28 );
            this.fancyListView_mountedIso.MultiSelect = false;
            this.fancyListView_mountedIso.Name = "fancyListView_mountedIso";
            this.fancyListView_mountedIso.OwnerDraw = true;
            this.fancyListView_mountedIso.Size = new System.Drawing.Size( 718, 290 );
            this.fancyListView_mountedIso.TabIndex = 0;
            this.fancyListView_mountedIso.UseCompatibleStateImageBehavior = false;
            this.fancyListView_mountedIso.View = System.Windows.Forms.View.Details;
            this.fancyListView_mountedIso.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler( this.fancyListView_mountedIso_MouseDoubleClick );
            // 
            // columnHeader_isoName
            // 
            this.columnHeader_isoName.Text = "Mounted ISO name";
            this.columnHeader_isoName.Width = 557;
            // 
            // columnHeader_status
            // 
            this.columnHeader_status.Text = "Status";
            this.columnHeader_status.Width = 161;
            // 
            // consoleToolBar1
            // 
            this.consoleToolBar1.AutoSize = false;
            this.consoleToolBar1.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "consoleToolBar1.BackgroundImage" ) ) );
            this.consoleToolBar1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.consoleToolBar1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.consoleToolBar1.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_mountIso,
            this.toolStripButton_unmountIso,
            this.toolStripButton_burnIso,
            this.toolStripButton_unmountAll} );
            this.consoleToolBar1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.consoleToolBar1.Location = new System.Drawing.Point( 0, 0 );
            this.consoleToolBar1.Name = "consoleToolBar1";
            this.consoleToolBar1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.consoleToolBar1.Size = new System.Drawing.Size( 985, 31 );
            this.consoleToolBar1.TabIndex = 1;
            this.consoleToolBar1.Text = "consoleToolBar_mountedISO";
            // 
            // toolStripButton_mountIso
            // 
            this.toolStripButton_mountIso.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.toolStripButton_mountIso.Image = Resources.insert;
            this.toolStripButton_mountIso.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_mountIso.Name = "toolStripButton_mountIso";
            this.toolStripButton_mountIso.Size = new System.Drawing.Size( 84, 28 );
            this.toolStripButton_mountIso.Text = "Mount ISO";
            this.toolStripButton_mountIso.Click += new System.EventHandler( this.toolStripButton_mountIso_Click );
            // 
            // toolStripButton_unmountIso
            // 
            this.toolStripButton_unmountIso.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.toolStripButton_unmountIso.Image = Resources.eject;
            this.toolStripButton_unmountIso.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_unmountIso.Name = "toolStripButton_unmountIso";
            this.toolStripButton_unmountIso.Size = new System.Drawing.Size( 99, 28 );
            this.toolStripButton_unmountIso.Text = "Unmount ISO";
            this.toolStripButton_unmountIso.Click += new System.EventHandler( this.toolStripButton_unmountIso_Click );
            // 
            // toolStripButton_burnIso
            // 
            this.toolStripButton_burnIso.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.toolStripButton_burnIso.Image = Resources.usb32;
            this.toolStripButton_burnIso.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_burnIso.Name = "toolStripButton_burnIso";
            this.toolStripButton_burnIso.Size = new System.Drawing.Size( 73, 28 );
            this.toolStripButton_burnIso.Text = "Burn ISO";
            this.toolStripButton_burnIso.Click += new System.EventHandler( this.toolStripButton_burnIso_Click );
            // 
            // toolStripButton_unmountAll
            // 
            this.toolStripButton_unmountAll.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.toolStripButton_unmountAll.Image = Resources.delete;
            this.toolStripButton_unmountAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_unmountAll.Name = "toolStripButton_unmountAll";
            this.toolStripButton_unmountAll.Size = new System.Drawing.Size( 95, 28 );
            this.toolStripButton_unmountAll.Text = "Unmount All";
            this.toolStripButton_unmountAll.Click += new System.EventHandler( this.toolStripButton_unmountAll_Click );
            // 
            // fancyListView_watchedFolders
            // 
            this.fancyListView_watchedFolders.BitmapList = null;
            this.fancyListView_watchedFolders.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fancyListView_watchedFolders.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_watchedFoldername,
            this.columnHeader_watchStatus} );
            this.fancyListView_watchedFolders.FullRowSelect = true;
            this.fancyListView_watchedFolders.Location = new System.Drawing.Point( 0, 345 );
            this.fancyListView_watchedFolders.MultiSelect = false;
            this.fancyListView_watchedFolders.Name = "fancyListView_watchedFolders";
            this.fancyListView_watchedFolders.OwnerDraw = true;
            this.fancyListView_watchedFolders.Size = new System.Drawing.Size( 718, 220 );
            this.fancyListView_watchedFolders.TabIndex = 2;
            this.fancyListView_watchedFolders.UseCompatibleStateImageBehavior = false;
            this.fancyListView_watchedFolders.View = System.Windows.Forms.View.Details;
            this.fancyListView_watchedFolders.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler( this.fancyListView_watchedFolders_MouseDoubleClick );
            // 
            // columnHeader_watchedFoldername
            // 
            this.columnHeader_watchedFoldername.Text = "Watch folder (auto-mount)";
            this.columnHeader_watchedFoldername.Width = 558;
            // 
            // columnHeader_watchStatus
            // 
            this.columnHeader_watchStatus.Text = "Status";
            this.columnHeader_watchStatus.Width = 160;
            // 
            // consoleToolBar2
            // 
            this.consoleToolBar2.AutoSize = false;
            this.consoleToolBar2.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "consoleToolBar2.BackgroundImage" ) ) );
            this.consoleToolBar2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.consoleToolBar2.Dock = System.Windows.Forms.DockStyle.None;
            this.consoleToolBar2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.consoleToolBar2.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_addWatchFolder,
            this.toolStripButton_removeWatchFolder,
            this.toolStripButton_rescan} );
            this.consoleToolBar2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.consoleToolBar2.Location = new System.Drawing.Point( 0, 318 );
            this.consoleToolBar2.Name = "consoleToolBar2";
            this.consoleToolBar2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.consoleToolBar2.Size = new System.Drawing.Size( 718, 31 );
            this.consoleToolBar2.TabIndex = 3;
            this.consoleToolBar2.Text = "consoleToolBar_watchFolders";
            // 
            // toolStripButton_addWatchFolder
            // 
            this.toolStripButton_addWatchFolder.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.toolStripButton_addWatchFolder.Image = global::ServerAddIn.Resources.add;
            this.toolStripButton_addWatchFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_addWatchFolder.Name = "toolStripButton_addWatchFolder";
            this.toolStripButton_addWatchFolder.Size = new System.Drawing.Size( 122, 28 );
            this.toolStripButton_addWatchFolder.Text = "Add Watch Folder";
            this.toolStripButton_addWatchFolder.Click += new System.EventHandler( this.toolStripButton_addWatchFolder_Click );
            // 
            // toolStripButton_removeWatchFolder
            // 
            this.toolStripButton_removeWatchFolder.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.toolStripButton_removeWatchFolder.Image = global::ServerAddIn.Resources.remove;
            this.toolStripButton_removeWatchFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_removeWatchFolder.Name = "toolStripButton_removeWatchFolder";
            this.toolStripButton_removeWatchFolder.Size = new System.Drawing.Size( 143, 28 );
            this.toolStripButton_removeWatchFolder.Text = "Remove Watch Folder";
            this.toolStripButton_removeWatchFolder.Click += new System.EventHandler( this.toolStripButton_removeWatchFolder_Click );
            // 
            // toolStripButton_rescan
            // 
            this.toolStripButton_rescan.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.toolStripButton_rescan.Image = Resources.refresh;
            this.toolStripButton_rescan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_rescan.Name = "toolStripButton_rescan";
            this.toolStripButton_rescan.Size = new System.Drawing.Size( 137, 28 );
            this.toolStripButton_rescan.Text = "Rescan Watch Folder";
            this.toolStripButton_rescan.Click += new System.EventHandler( this.toolStripButton_rescan_Click );
            // 
            // label_productName
            // 
            this.label_productName.AutoSize = true;
            this.label_productName.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.label_productName.Location = new System.Drawing.Point( 52, 427 );
            this.label_productName.Name = "label_productName";
            this.label_productName.Size = new System.Drawing.Size( 163, 13 );
            this.label_productName.TabIndex = 53;
            this.label_productName.Text = "ISO Mounter for Windows Server";
            // 
            // linkLabel_enterLicenseKey
            // 
            this.linkLabel_enterLicenseKey.AutoSize = true;
            this.linkLabel_enterLicenseKey.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.linkLabel_enterLicenseKey.Location = new System.Drawing.Point( 52, 495 );
            this.linkLabel_enterLicenseKey.Name = "linkLabel_enterLicenseKey";
            this.linkLabel_enterLicenseKey.Size = new System.Drawing.Size( 116, 15 );
            this.linkLabel_enterLicenseKey.TabIndex = 56;
            this.linkLabel_enterLicenseKey.TabStop = true;
            this.linkLabel_enterLicenseKey.Text = "Activate your license";
            this.linkLabel_enterLicenseKey.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.linkLabel_enterLicenseKey_LinkClicked );
            // 
            // linkLabel_purchaseLicense
            // 
            this.linkLabel_purchaseLicense.AutoSize = true;
            this.linkLabel_purchaseLicense.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.linkLabel_purchaseLicense.Location = new System.Drawing.Point( 52, 471 );
            this.linkLabel_purchaseLicense.Name = "linkLabel_purchaseLicense";
            this.linkLabel_purchaseLicense.Size = new System.Drawing.Size( 111, 15 );
            this.linkLabel_purchaseLicense.TabIndex = 55;
            this.linkLabel_purchaseLicense.TabStop = true;
            this.linkLabel_purchaseLicense.Text = "Purchase a license";
            this.linkLabel_purchaseLicense.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.linkLabel_purchaseLicense_LinkClicked );
            // 
            // label_productVersion
            // 
            this.label_productVersion.AutoSize = true;
            this.label_productVersion.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.label_productVersion.Location = new System.Drawing.Point( 52, 450 );
            this.label_productVersion.Name = "label_productVersion";
            this.label_productVersion.Size = new System.Drawing.Size( 48, 13 );
            this.label_productVersion.TabIndex = 54;
            this.label_productVersion.Text = "Version: ";
            // 
            // label_licensedTo
            // 
            this.label_licensedTo.AutoSize = true;
            this.label_licensedTo.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.label_licensedTo.Location = new System.Drawing.Point( 52, 473 );
            this.label_licensedTo.Name = "label_licensedTo";
            this.label_licensedTo.Size = new System.Drawing.Size( 124, 13 );
            this.label_licensedTo.TabIndex = 57;
            this.label_licensedTo.Text = "Licensed to : trial version";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.label2.Location = new System.Drawing.Point( 51, 107 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 115, 16 );
            this.label2.TabIndex = 58;
            this.label2.Text = "Common Tasks";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 232 ) ) ) ), ( (int)( ( (byte)( 237 ) ) ) ), ( (int)( ( (byte)( 241 ) ) ) ) );
            this.groupBox1.Controls.Add( this.pictureBox_relocationFolder );
            this.groupBox1.Controls.Add( this.linkLabel_relocationFolder );
            this.groupBox1.Controls.Add( this.pictureBox_moreOptions );
            this.groupBox1.Controls.Add( this.linkLabel_moreOptions );
            this.groupBox1.Controls.Add( this.groupBox5 );
            this.groupBox1.Controls.Add( this.groupBox4 );
            this.groupBox1.Controls.Add( this.label_status );
            this.groupBox1.Controls.Add( this.pictureBox_status );
            this.groupBox1.Controls.Add( this.groupBox3 );
            this.groupBox1.Controls.Add( this.pictureBox_main );
            this.groupBox1.Controls.Add( this.pictureBox_burnIso );
            this.groupBox1.Controls.Add( this.pictureBox_autoMount );
            this.groupBox1.Controls.Add( this.pictureBox_mount );
            this.groupBox1.Controls.Add( this.linkLabel_burnIso );
            this.groupBox1.Controls.Add( this.linkLabel_addAutoMountFolder );
            this.groupBox1.Controls.Add( this.linkLabel_mount );
            this.groupBox1.Controls.Add( this.label2 );
            this.groupBox1.Controls.Add( this.label_productName );
            this.groupBox1.Controls.Add( this.linkLabel_enterLicenseKey );
            this.groupBox1.Controls.Add( this.label_licensedTo );
            this.groupBox1.Controls.Add( this.linkLabel_purchaseLicense );
            this.groupBox1.Controls.Add( this.label_productVersion );
            this.groupBox1.Location = new System.Drawing.Point( 712, 0 );
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size( 273, 569 );
            this.groupBox1.TabIndex = 59;
            this.groupBox1.TabStop = false;
            // 
            // pictureBox_relocationFolder
            // 
            this.pictureBox_relocationFolder.Image = Resources.relocationfolder;
            this.pictureBox_relocationFolder.Location = new System.Drawing.Point( 55, 179 );
            this.pictureBox_relocationFolder.Name = "pictureBox_relocationFolder";
            this.pictureBox_relocationFolder.Size = new System.Drawing.Size( 16, 16 );
            this.pictureBox_relocationFolder.TabIndex = 79;
            this.pictureBox_relocationFolder.TabStop = false;
            // 
            // linkLabel_relocationFolder
            // 
            this.linkLabel_relocationFolder.AutoSize = true;
            this.linkLabel_relocationFolder.Location = new System.Drawing.Point( 77, 179 );
            this.linkLabel_relocationFolder.Name = "linkLabel_relocationFolder";
            this.linkLabel_relocationFolder.Size = new System.Drawing.Size( 101, 13 );
            this.linkLabel_relocationFolder.TabIndex = 78;
            this.linkLabel_relocationFolder.TabStop = true;
            this.linkLabel_relocationFolder.Text = "Set relocation folder";
            this.linkLabel_relocationFolder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.linkLabel_relocationFolder_LinkClicked );
            // 
            // pictureBox_moreOptions
            // 
            this.pictureBox_moreOptions.Image = Resources.more;
            this.pictureBox_moreOptions.Location = new System.Drawing.Point( 55, 263 );
            this.pictureBox_moreOptions.Name = "pictureBox_moreOptions";
            this.pictureBox_moreOptions.Size = new System.Drawing.Size( 16, 16 );
            this.pictureBox_moreOptions.TabIndex = 77;
            this.pictureBox_moreOptions.TabStop = false;
            // 
            // linkLabel_moreOptions
            // 
            this.linkLabel_moreOptions.AutoSize = true;
            this.linkLabel_moreOptions.Location = new System.Drawing.Point( 77, 263 );
            this.linkLabel_moreOptions.Name = "linkLabel_moreOptions";
            this.linkLabel_moreOptions.Size = new System.Drawing.Size( 59, 13 );
            this.linkLabel_moreOptions.TabIndex = 76;
            this.linkLabel_moreOptions.TabStop = true;
            this.linkLabel_moreOptions.Text = "More tasks";
            this.linkLabel_moreOptions.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.linkLabel_moreOptions_LinkClicked );
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point( 12, 313 );
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size( 255, 10 );
            this.groupBox5.TabIndex = 75;
            this.groupBox5.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point( 12, 361 );
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size( 255, 10 );
            this.groupBox4.TabIndex = 74;
            this.groupBox4.TabStop = false;
            // 
            // label_status
            // 
            this.label_status.AutoSize = true;
            this.label_status.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.label_status.Location = new System.Drawing.Point( 50, 46 );
            this.label_status.Name = "label_status";
            this.label_status.Size = new System.Drawing.Size( 121, 20 );
            this.label_status.TabIndex = 73;
            this.label_status.Text = "Status: Active";
            // 
            // pictureBox_status
            // 
            this.pictureBox_status.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_status.Image = Resources.active;
            this.pictureBox_status.Location = new System.Drawing.Point( 12, 34 );
            this.pictureBox_status.Name = "pictureBox_status";
            this.pictureBox_status.Size = new System.Drawing.Size( 32, 32 );
            this.pictureBox_status.TabIndex = 72;
            this.pictureBox_status.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point( 12, 72 );
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size( 255, 10 );
            this.groupBox3.TabIndex = 71;
            this.groupBox3.TabStop = false;
            // 
            // pictureBox_main
            // 
            this.pictureBox_main.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_main.Image = Resources.icon;
            this.pictureBox_main.Location = new System.Drawing.Point( 12, 427 );
            this.pictureBox_main.Name = "pictureBox_main";
            this.pictureBox_main.Size = new System.Drawing.Size( 32, 32 );
            this.pictureBox_main.TabIndex = 68;
            this.pictureBox_main.TabStop = false;
            // 
            // pictureBox_burnIso
            // 
            this.pictureBox_burnIso.Image = Resources.usb;
            this.pictureBox_burnIso.Location = new System.Drawing.Point( 55, 235 );
            this.pictureBox_burnIso.Name = "pictureBox_burnIso";
            this.pictureBox_burnIso.Size = new System.Drawing.Size( 16, 16 );
            this.pictureBox_burnIso.TabIndex = 66;
            this.pictureBox_burnIso.TabStop = false;
            // 
            // pictureBox_autoMount
            // 
            this.pictureBox_autoMount.Image = Resources.folder;
            this.pictureBox_autoMount.Location = new System.Drawing.Point( 55, 207 );
            this.pictureBox_autoMount.Name = "pictureBox_autoMount";
            this.pictureBox_autoMount.Size = new System.Drawing.Size( 16, 16 );
            this.pictureBox_autoMount.TabIndex = 65;
            this.pictureBox_autoMount.TabStop = false;
            // 
            // pictureBox_mount
            // 
            this.pictureBox_mount.Image = Resources.mount;
            this.pictureBox_mount.Location = new System.Drawing.Point( 55, 151 );
            this.pictureBox_mount.Name = "pictureBox_mount";
            this.pictureBox_mount.Size = new System.Drawing.Size( 16, 16 );
            this.pictureBox_mount.TabIndex = 64;
            this.pictureBox_mount.TabStop = false;
            // 
            // linkLabel_burnIso
            // 
            this.linkLabel_burnIso.AutoSize = true;
            this.linkLabel_burnIso.Location = new System.Drawing.Point( 77, 235 );
            this.linkLabel_burnIso.Name = "linkLabel_burnIso";
            this.linkLabel_burnIso.Size = new System.Drawing.Size( 84, 13 );
            this.linkLabel_burnIso.TabIndex = 62;
            this.linkLabel_burnIso.TabStop = true;
            this.linkLabel_burnIso.Text = "Burn ISO to disk";
            this.linkLabel_burnIso.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.linkLabel_burnIso_LinkClicked );
            // 
            // linkLabel_addAutoMountFolder
            // 
            this.linkLabel_addAutoMountFolder.AutoSize = true;
            this.linkLabel_addAutoMountFolder.Location = new System.Drawing.Point( 77, 207 );
            this.linkLabel_addAutoMountFolder.Name = "linkLabel_addAutoMountFolder";
            this.linkLabel_addAutoMountFolder.Size = new System.Drawing.Size( 126, 13 );
            this.linkLabel_addAutoMountFolder.TabIndex = 61;
            this.linkLabel_addAutoMountFolder.TabStop = true;
            this.linkLabel_addAutoMountFolder.Text = "Add an auto-mount folder";
            this.linkLabel_addAutoMountFolder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.linkLabel_addAutoMountFolder_LinkClicked );
            // 
            // linkLabel_mount
            // 
            this.linkLabel_mount.AutoSize = true;
            this.linkLabel_mount.Location = new System.Drawing.Point( 77, 151 );
            this.linkLabel_mount.Name = "linkLabel_mount";
            this.linkLabel_mount.Size = new System.Drawing.Size( 89, 13 );
            this.linkLabel_mount.TabIndex = 60;
            this.linkLabel_mount.TabStop = true;
            this.linkLabel_mount.Text = "Mount an ISO file";
            this.linkLabel_mount.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.linkLabel_mount_LinkClicked );
            // 
            // timer_periodic
            // 
            this.timer_periodic.Interval = 4000;
            this.timer_periodic.Tick += new System.EventHandler( this.timer_periodic_Tick );
            // 
            // WHSForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.consoleToolBar1 );
            this.Controls.Add( this.consoleToolBar2 );
            this.Controls.Add( this.fancyListView_watchedFolders );
            this.Controls.Add( this.fancyListView_mountedIso );
            this.Controls.Add( this.groupBox1 );
            this.Name = "WHSForm";
            this.Size = new System.Drawing.Size( 985, 562 );
            this.Load += new System.EventHandler( this.WHSForm_Load );
            this.consoleToolBar1.ResumeLayout( false );
            this.consoleToolBar1.PerformLayout();
            this.consoleToolBar2.ResumeLayout( false );
            this.consoleToolBar2.PerformLayout();
            this.groupBox1.ResumeLayout( false );
            this.groupBox1.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox_relocationFolder ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox_moreOptions ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox_status ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox_main ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox_burnIso ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox_autoMount ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox_mount ) ).EndInit();
            this.ResumeLayout( false );

        }

        #endregion

        private Microsoft.HomeServer.Controls.FancyListView fancyListView_mountedIso;
        private System.Windows.Forms.ColumnHeader columnHeader_isoName;
        private System.Windows.Forms.ColumnHeader columnHeader_status;
        private Microsoft.HomeServer.Controls.ConsoleToolBar consoleToolBar1;
        private Microsoft.HomeServer.Controls.FancyListView fancyListView_watchedFolders;
        private System.Windows.Forms.ColumnHeader columnHeader_watchedFoldername;
        private System.Windows.Forms.ColumnHeader columnHeader_watchStatus;
        private Microsoft.HomeServer.Controls.ConsoleToolBar consoleToolBar2;
        private System.Windows.Forms.Label label_productName;
        private System.Windows.Forms.LinkLabel linkLabel_enterLicenseKey;
        private System.Windows.Forms.LinkLabel linkLabel_purchaseLicense;
        private System.Windows.Forms.Label label_productVersion;
        private System.Windows.Forms.Label label_licensedTo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripButton toolStripButton_mountIso;
        private System.Windows.Forms.ToolStripButton toolStripButton_unmountIso;
        private System.Windows.Forms.ToolStripButton toolStripButton_addWatchFolder;
        private System.Windows.Forms.ToolStripButton toolStripButton_removeWatchFolder;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pictureBox_mount;
        private System.Windows.Forms.LinkLabel linkLabel_burnIso;
        private System.Windows.Forms.LinkLabel linkLabel_addAutoMountFolder;
        private System.Windows.Forms.LinkLabel linkLabel_mount;
        private System.Windows.Forms.PictureBox pictureBox_autoMount;
        private System.Windows.Forms.PictureBox pictureBox_burnIso;
        private System.Windows.Forms.PictureBox pictureBox_main;
        private System.Windows.Forms.PictureBox pictureBox_status;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label_status;
        private System.Windows.Forms.Timer timer_periodic;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.PictureBox pictureBox_moreOptions;
        private System.Windows.Forms.LinkLabel linkLabel_moreOptions;
        private System.Windows.Forms.PictureBox pictureBox_relocationFolder;
        private System.Windows.Forms.LinkLabel linkLabel_relocationFolder;
        private System.Windows.Forms.ToolStripButton toolStripButton_burnIso;
        private System.Windows.Forms.ToolStripButton toolStripButton_rescan;
        private System.Windows.Forms.ToolStripButton toolStripButton_unmountAll;
    }
}
