namespace ePaper
{
    partial class frmFtp
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabFtp = new System.Windows.Forms.TabControl();
            this.tabProfile = new System.Windows.Forms.TabPage();
            this.btnProfileBack = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.frmFTP_webbrowserProfiles = new System.Windows.Forms.WebBrowser();
            this.grpFtpProperties = new System.Windows.Forms.GroupBox();
            this.lblPasswordText = new System.Windows.Forms.Label();
            this.lblbUserText = new System.Windows.Forms.Label();
            this.lblbSiteFolderText = new System.Windows.Forms.Label();
            this.lblHostText = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblNameofePaperFolder = new System.Windows.Forms.Label();
            this.prgTestProfile = new System.Windows.Forms.ProgressBar();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnTestProfile = new System.Windows.Forms.Button();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.lblUsername = new System.Windows.Forms.Label();
            this.chkPassiveMode = new System.Windows.Forms.CheckBox();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.txtHostName = new System.Windows.Forms.TextBox();
            this.lblHostname = new System.Windows.Forms.Label();
            this.grpEditProfile = new System.Windows.Forms.GroupBox();
            this.cmbEditProfile = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtHttpAddress = new System.Windows.Forms.TextBox();
            this.lblHttpaddress = new System.Windows.Forms.Label();
            this.grpPofilename = new System.Windows.Forms.GroupBox();
            this.txtProfilename = new System.Windows.Forms.TextBox();
            this.lblProfilename = new System.Windows.Forms.Label();
            this.tabUpload = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.frmFTP_webbrowserUpload = new System.Windows.Forms.WebBrowser();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.progressBar3 = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnUpload = new System.Windows.Forms.Button();
            this.grpSelectedProfile = new System.Windows.Forms.GroupBox();
            this.txtProfileSettings = new System.Windows.Forms.TextBox();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnDeleteProfile = new System.Windows.Forms.Button();
            this.txtFolderToUploadName = new System.Windows.Forms.TextBox();
            this.lblNameofFolder = new System.Windows.Forms.Label();
            this.btnNewProfile = new System.Windows.Forms.Button();
            this.btnEditProfile = new System.Windows.Forms.Button();
            this.lblUploadProfile = new System.Windows.Forms.Label();
            this.cmbUploadProfile = new System.Windows.Forms.ComboBox();
            this.btnUploadEmagBrowse = new System.Windows.Forms.Button();
            this.txtBrowse = new System.Windows.Forms.TextBox();
            this.lblemagProfilename = new System.Windows.Forms.Label();
            this.fldrInput = new System.Windows.Forms.FolderBrowserDialog();
            this.ftpProgress1 = new FtpProgress(this.components);
            this.tabFtp.SuspendLayout();
            this.tabProfile.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpFtpProperties.SuspendLayout();
            this.grpEditProfile.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.grpPofilename.SuspendLayout();
            this.tabUpload.SuspendLayout();
            this.panel4.SuspendLayout();
            this.grpSelectedProfile.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabFtp
            // 
            this.tabFtp.Controls.Add(this.tabProfile);
            this.tabFtp.Controls.Add(this.tabUpload);
            this.tabFtp.Location = new System.Drawing.Point(61, 64);
            this.tabFtp.Name = "tabFtp";
            this.tabFtp.Padding = new System.Drawing.Point(6, 6);
            this.tabFtp.SelectedIndex = 0;
            this.tabFtp.Size = new System.Drawing.Size(899, 530);
            this.tabFtp.TabIndex = 0;
            this.tabFtp.Click += new System.EventHandler(this.tabFtp_Click);
            // 
            // tabProfile
            // 
            this.tabProfile.BackColor = System.Drawing.Color.White;
            this.tabProfile.Controls.Add(this.btnProfileBack);
            this.tabProfile.Controls.Add(this.panel1);
            this.tabProfile.Controls.Add(this.grpFtpProperties);
            this.tabProfile.Controls.Add(this.grpEditProfile);
            this.tabProfile.Controls.Add(this.groupBox4);
            this.tabProfile.Controls.Add(this.grpPofilename);
            this.tabProfile.Location = new System.Drawing.Point(4, 28);
            this.tabProfile.Name = "tabProfile";
            this.tabProfile.Padding = new System.Windows.Forms.Padding(3);
            this.tabProfile.Size = new System.Drawing.Size(891, 498);
            this.tabProfile.TabIndex = 1;
            this.tabProfile.Text = "Profiles";
            this.tabProfile.UseVisualStyleBackColor = true;
            // 
            // btnProfileBack
            // 
            this.btnProfileBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(68)))), ((int)(((byte)(82)))));
            this.btnProfileBack.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnProfileBack.ForeColor = System.Drawing.Color.White;
            this.btnProfileBack.Location = new System.Drawing.Point(6, 442);
            this.btnProfileBack.Name = "btnProfileBack";
            this.btnProfileBack.Size = new System.Drawing.Size(75, 28);
            this.btnProfileBack.TabIndex = 13;
            this.btnProfileBack.Text = "&Back";
            this.btnProfileBack.UseVisualStyleBackColor = false;
            this.btnProfileBack.Click += new System.EventHandler(this.btnProfileBack_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.frmFTP_webbrowserProfiles);
            this.panel1.Location = new System.Drawing.Point(612, 15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(273, 480);
            this.panel1.TabIndex = 35;
            // 
            // frmFTP_webbrowserProfiles
            // 
            this.frmFTP_webbrowserProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmFTP_webbrowserProfiles.Location = new System.Drawing.Point(0, 0);
            this.frmFTP_webbrowserProfiles.MinimumSize = new System.Drawing.Size(20, 20);
            this.frmFTP_webbrowserProfiles.Name = "frmFTP_webbrowserProfiles";
            this.frmFTP_webbrowserProfiles.Size = new System.Drawing.Size(271, 478);
            this.frmFTP_webbrowserProfiles.TabIndex = 17;
            // 
            // grpFtpProperties
            // 
            this.grpFtpProperties.BackColor = System.Drawing.Color.White;
            this.grpFtpProperties.Controls.Add(this.lblPasswordText);
            this.grpFtpProperties.Controls.Add(this.lblbUserText);
            this.grpFtpProperties.Controls.Add(this.lblbSiteFolderText);
            this.grpFtpProperties.Controls.Add(this.lblHostText);
            this.grpFtpProperties.Controls.Add(this.txtName);
            this.grpFtpProperties.Controls.Add(this.lblNameofePaperFolder);
            this.grpFtpProperties.Controls.Add(this.prgTestProfile);
            this.grpFtpProperties.Controls.Add(this.btnUpdate);
            this.grpFtpProperties.Controls.Add(this.btnCancel);
            this.grpFtpProperties.Controls.Add(this.btnOk);
            this.grpFtpProperties.Controls.Add(this.btnTestProfile);
            this.grpFtpProperties.Controls.Add(this.txtPassword);
            this.grpFtpProperties.Controls.Add(this.lblPassword);
            this.grpFtpProperties.Controls.Add(this.txtUsername);
            this.grpFtpProperties.Controls.Add(this.lblUsername);
            this.grpFtpProperties.Controls.Add(this.chkPassiveMode);
            this.grpFtpProperties.Controls.Add(this.txtPort);
            this.grpFtpProperties.Controls.Add(this.lblPort);
            this.grpFtpProperties.Controls.Add(this.txtHostName);
            this.grpFtpProperties.Controls.Add(this.lblHostname);
            this.grpFtpProperties.ForeColor = System.Drawing.Color.Black;
            this.grpFtpProperties.Location = new System.Drawing.Point(10, 104);
            this.grpFtpProperties.Name = "grpFtpProperties";
            this.grpFtpProperties.Size = new System.Drawing.Size(583, 321);
            this.grpFtpProperties.TabIndex = 16;
            this.grpFtpProperties.TabStop = false;
            this.grpFtpProperties.Text = "Ftp Properties";
            // 
            // lblPasswordText
            // 
            this.lblPasswordText.AutoSize = true;
            this.lblPasswordText.Location = new System.Drawing.Point(424, 156);
            this.lblPasswordText.Name = "lblPasswordText";
            this.lblPasswordText.Size = new System.Drawing.Size(146, 13);
            this.lblPasswordText.TabIndex = 34;
            this.lblPasswordText.Text = "your password on the server";
            // 
            // lblbUserText
            // 
            this.lblbUserText.AutoSize = true;
            this.lblbUserText.Location = new System.Drawing.Point(424, 122);
            this.lblbUserText.Name = "lblbUserText";
            this.lblbUserText.Size = new System.Drawing.Size(147, 13);
            this.lblbUserText.TabIndex = 33;
            this.lblbUserText.Text = "your username on the server";
            // 
            // lblbSiteFolderText
            // 
            this.lblbSiteFolderText.AutoSize = true;
            this.lblbSiteFolderText.Location = new System.Drawing.Point(424, 88);
            this.lblbSiteFolderText.Name = "lblbSiteFolderText";
            this.lblbSiteFolderText.Size = new System.Drawing.Size(116, 13);
            this.lblbSiteFolderText.TabIndex = 32;
            this.lblbSiteFolderText.Text = "ftp upload folder name";
            // 
            // lblHostText
            // 
            this.lblHostText.AutoSize = true;
            this.lblHostText.Location = new System.Drawing.Point(424, 54);
            this.lblHostText.Name = "lblHostText";
            this.lblHostText.Size = new System.Drawing.Size(91, 13);
            this.lblHostText.TabIndex = 31;
            this.lblHostText.Text = "ftp.sitename.com";
            // 
            // txtName
            // 
            this.txtName.ForeColor = System.Drawing.Color.Black;
            this.txtName.Location = new System.Drawing.Point(191, 88);
            this.txtName.MaxLength = 200;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(227, 21);
            this.txtName.TabIndex = 5;
            // 
            // lblNameofePaperFolder
            // 
            this.lblNameofePaperFolder.AutoSize = true;
            this.lblNameofePaperFolder.ForeColor = System.Drawing.Color.Black;
            this.lblNameofePaperFolder.Location = new System.Drawing.Point(18, 88);
            this.lblNameofePaperFolder.Name = "lblNameofePaperFolder";
            this.lblNameofePaperFolder.Size = new System.Drawing.Size(92, 13);
            this.lblNameofePaperFolder.TabIndex = 29;
            this.lblNameofePaperFolder.Text = "Site folder name :";
            // 
            // prgTestProfile
            // 
            this.prgTestProfile.Location = new System.Drawing.Point(86, 22);
            this.prgTestProfile.Maximum = 1000;
            this.prgTestProfile.Name = "prgTestProfile";
            this.prgTestProfile.Size = new System.Drawing.Size(192, 14);
            this.prgTestProfile.Step = 1;
            this.prgTestProfile.TabIndex = 26;
            this.prgTestProfile.Visible = false;
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(68)))), ((int)(((byte)(82)))));
            this.btnUpdate.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnUpdate.ForeColor = System.Drawing.Color.White;
            this.btnUpdate.Location = new System.Drawing.Point(126, 261);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(109, 28);
            this.btnUpdate.TabIndex = 11;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Visible = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(68)))), ((int)(((byte)(82)))));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(238, 261);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(109, 28);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(68)))), ((int)(((byte)(82)))));
            this.btnOk.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.Location = new System.Drawing.Point(125, 261);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(109, 28);
            this.btnOk.TabIndex = 11;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnTestProfile
            // 
            this.btnTestProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(68)))), ((int)(((byte)(82)))));
            this.btnTestProfile.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnTestProfile.ForeColor = System.Drawing.Color.White;
            this.btnTestProfile.Location = new System.Drawing.Point(16, 261);
            this.btnTestProfile.Name = "btnTestProfile";
            this.btnTestProfile.Size = new System.Drawing.Size(109, 28);
            this.btnTestProfile.TabIndex = 10;
            this.btnTestProfile.Text = "Test Profile";
            this.btnTestProfile.UseVisualStyleBackColor = false;
            this.btnTestProfile.Click += new System.EventHandler(this.btnTestProfile_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.ForeColor = System.Drawing.Color.Black;
            this.txtPassword.Location = new System.Drawing.Point(191, 156);
            this.txtPassword.MaxLength = 50;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(227, 21);
            this.txtPassword.TabIndex = 7;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.ForeColor = System.Drawing.Color.Black;
            this.lblPassword.Location = new System.Drawing.Point(18, 156);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(60, 13);
            this.lblPassword.TabIndex = 19;
            this.lblPassword.Text = "Password :";
            // 
            // txtUsername
            // 
            this.txtUsername.ForeColor = System.Drawing.Color.Black;
            this.txtUsername.Location = new System.Drawing.Point(191, 122);
            this.txtUsername.MaxLength = 50;
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(227, 21);
            this.txtUsername.TabIndex = 6;
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.ForeColor = System.Drawing.Color.Black;
            this.lblUsername.Location = new System.Drawing.Point(18, 122);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(62, 13);
            this.lblUsername.TabIndex = 17;
            this.lblUsername.Text = "Username :";
            this.lblUsername.Click += new System.EventHandler(this.lblUsername_Click);
            // 
            // chkPassiveMode
            // 
            this.chkPassiveMode.AutoSize = true;
            this.chkPassiveMode.Location = new System.Drawing.Point(18, 218);
            this.chkPassiveMode.Name = "chkPassiveMode";
            this.chkPassiveMode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkPassiveMode.Size = new System.Drawing.Size(91, 17);
            this.chkPassiveMode.TabIndex = 9;
            this.chkPassiveMode.Text = "Passive Mode";
            this.chkPassiveMode.UseVisualStyleBackColor = true;
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(94, 191);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(34, 21);
            this.txtPort.TabIndex = 8;
            this.txtPort.Text = "21";
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.ForeColor = System.Drawing.Color.Black;
            this.lblPort.Location = new System.Drawing.Point(18, 193);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(27, 13);
            this.lblPort.TabIndex = 5;
            this.lblPort.Text = "Port";
            // 
            // txtHostName
            // 
            this.txtHostName.ForeColor = System.Drawing.Color.Black;
            this.txtHostName.Location = new System.Drawing.Point(191, 54);
            this.txtHostName.MaxLength = 200;
            this.txtHostName.Name = "txtHostName";
            this.txtHostName.Size = new System.Drawing.Size(227, 21);
            this.txtHostName.TabIndex = 4;
            // 
            // lblHostname
            // 
            this.lblHostname.AutoSize = true;
            this.lblHostname.ForeColor = System.Drawing.Color.Black;
            this.lblHostname.Location = new System.Drawing.Point(18, 54);
            this.lblHostname.Name = "lblHostname";
            this.lblHostname.Size = new System.Drawing.Size(66, 13);
            this.lblHostname.TabIndex = 3;
            this.lblHostname.Text = "Host Name :";
            // 
            // grpEditProfile
            // 
            this.grpEditProfile.BackColor = System.Drawing.Color.White;
            this.grpEditProfile.Controls.Add(this.cmbEditProfile);
            this.grpEditProfile.ForeColor = System.Drawing.Color.Black;
            this.grpEditProfile.Location = new System.Drawing.Point(551, 16);
            this.grpEditProfile.Name = "grpEditProfile";
            this.grpEditProfile.Size = new System.Drawing.Size(56, 52);
            this.grpEditProfile.TabIndex = 15;
            this.grpEditProfile.TabStop = false;
            this.grpEditProfile.Text = "Edit Profile";
            this.grpEditProfile.Visible = false;
            // 
            // cmbEditProfile
            // 
            this.cmbEditProfile.FormattingEnabled = true;
            this.cmbEditProfile.Location = new System.Drawing.Point(6, 43);
            this.cmbEditProfile.Name = "cmbEditProfile";
            this.cmbEditProfile.Size = new System.Drawing.Size(179, 21);
            this.cmbEditProfile.TabIndex = 0;
            this.cmbEditProfile.SelectedIndexChanged += new System.EventHandler(this.cmbEditProfile_SelectedIndexChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.White;
            this.groupBox4.Controls.Add(this.txtHttpAddress);
            this.groupBox4.Controls.Add(this.lblHttpaddress);
            this.groupBox4.Location = new System.Drawing.Point(484, 15);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(61, 61);
            this.groupBox4.TabIndex = 14;
            this.groupBox4.TabStop = false;
            this.groupBox4.Visible = false;
            // 
            // txtHttpAddress
            // 
            this.txtHttpAddress.Location = new System.Drawing.Point(15, 45);
            this.txtHttpAddress.MaxLength = 200;
            this.txtHttpAddress.Name = "txtHttpAddress";
            this.txtHttpAddress.Size = new System.Drawing.Size(329, 21);
            this.txtHttpAddress.TabIndex = 3;
            // 
            // lblHttpaddress
            // 
            this.lblHttpaddress.AutoSize = true;
            this.lblHttpaddress.ForeColor = System.Drawing.Color.Black;
            this.lblHttpaddress.Location = new System.Drawing.Point(12, 16);
            this.lblHttpaddress.Name = "lblHttpaddress";
            this.lblHttpaddress.Size = new System.Drawing.Size(70, 13);
            this.lblHttpaddress.TabIndex = 2;
            this.lblHttpaddress.Text = "Http Address";
            // 
            // grpPofilename
            // 
            this.grpPofilename.BackColor = System.Drawing.Color.White;
            this.grpPofilename.Controls.Add(this.txtProfilename);
            this.grpPofilename.Controls.Add(this.lblProfilename);
            this.grpPofilename.Location = new System.Drawing.Point(10, 15);
            this.grpPofilename.Name = "grpPofilename";
            this.grpPofilename.Size = new System.Drawing.Size(468, 83);
            this.grpPofilename.TabIndex = 13;
            this.grpPofilename.TabStop = false;
            // 
            // txtProfilename
            // 
            this.txtProfilename.ForeColor = System.Drawing.Color.Black;
            this.txtProfilename.Location = new System.Drawing.Point(18, 44);
            this.txtProfilename.MaxLength = 100;
            this.txtProfilename.Name = "txtProfilename";
            this.txtProfilename.Size = new System.Drawing.Size(426, 21);
            this.txtProfilename.TabIndex = 3;
            // 
            // lblProfilename
            // 
            this.lblProfilename.AutoSize = true;
            this.lblProfilename.ForeColor = System.Drawing.Color.Black;
            this.lblProfilename.Location = new System.Drawing.Point(18, 19);
            this.lblProfilename.Name = "lblProfilename";
            this.lblProfilename.Size = new System.Drawing.Size(67, 13);
            this.lblProfilename.TabIndex = 1;
            this.lblProfilename.Text = "Profile Name";
            // 
            // tabUpload
            // 
            this.tabUpload.BackColor = System.Drawing.Color.White;
            this.tabUpload.Controls.Add(this.panel4);
            this.tabUpload.Controls.Add(this.btn_Cancel);
            this.tabUpload.Controls.Add(this.progressBar3);
            this.tabUpload.Controls.Add(this.lblStatus);
            this.tabUpload.Controls.Add(this.label3);
            this.tabUpload.Controls.Add(this.btnClose);
            this.tabUpload.Controls.Add(this.btnUpload);
            this.tabUpload.Controls.Add(this.grpSelectedProfile);
            this.tabUpload.Controls.Add(this.groupBox2);
            this.tabUpload.Location = new System.Drawing.Point(4, 28);
            this.tabUpload.Name = "tabUpload";
            this.tabUpload.Padding = new System.Windows.Forms.Padding(3);
            this.tabUpload.Size = new System.Drawing.Size(891, 498);
            this.tabUpload.TabIndex = 0;
            this.tabUpload.Text = "Upload";
            this.tabUpload.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Black;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.frmFTP_webbrowserUpload);
            this.panel4.Location = new System.Drawing.Point(612, 15);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(273, 480);
            this.panel4.TabIndex = 34;
            // 
            // frmFTP_webbrowserUpload
            // 
            this.frmFTP_webbrowserUpload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmFTP_webbrowserUpload.Location = new System.Drawing.Point(0, 0);
            this.frmFTP_webbrowserUpload.MinimumSize = new System.Drawing.Size(20, 20);
            this.frmFTP_webbrowserUpload.Name = "frmFTP_webbrowserUpload";
            this.frmFTP_webbrowserUpload.Size = new System.Drawing.Size(271, 478);
            this.frmFTP_webbrowserUpload.TabIndex = 0;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(68)))), ((int)(((byte)(82)))));
            this.btn_Cancel.Enabled = false;
            this.btn_Cancel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btn_Cancel.ForeColor = System.Drawing.Color.White;
            this.btn_Cancel.Location = new System.Drawing.Point(511, 442);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 28);
            this.btn_Cancel.TabIndex = 10;
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // progressBar3
            // 
            this.progressBar3.Location = new System.Drawing.Point(10, 228);
            this.progressBar3.Name = "progressBar3";
            this.progressBar3.Size = new System.Drawing.Size(576, 14);
            this.progressBar3.TabIndex = 32;
            this.progressBar3.Visible = false;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.ForeColor = System.Drawing.Color.Black;
            this.lblStatus.Location = new System.Drawing.Point(12, 252);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(38, 13);
            this.lblStatus.TabIndex = 30;
            this.lblStatus.Text = "Status";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(187, 223);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 13);
            this.label3.TabIndex = 18;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(68)))), ((int)(((byte)(82)))));
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(6, 442);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 28);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "&Back";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(68)))), ((int)(((byte)(82)))));
            this.btnUpload.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnUpload.ForeColor = System.Drawing.Color.White;
            this.btnUpload.Location = new System.Drawing.Point(379, 442);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(75, 28);
            this.btnUpload.TabIndex = 9;
            this.btnUpload.Text = "&Upload";
            this.btnUpload.UseVisualStyleBackColor = false;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // grpSelectedProfile
            // 
            this.grpSelectedProfile.BackColor = System.Drawing.Color.White;
            this.grpSelectedProfile.Controls.Add(this.txtProfileSettings);
            this.grpSelectedProfile.Controls.Add(this.progressBar2);
            this.grpSelectedProfile.Controls.Add(this.progressBar1);
            this.grpSelectedProfile.ForeColor = System.Drawing.Color.Black;
            this.grpSelectedProfile.Location = new System.Drawing.Point(10, 275);
            this.grpSelectedProfile.Name = "grpSelectedProfile";
            this.grpSelectedProfile.Size = new System.Drawing.Size(576, 159);
            this.grpSelectedProfile.TabIndex = 15;
            this.grpSelectedProfile.TabStop = false;
            this.grpSelectedProfile.Text = "Selected Profile Settings";
            // 
            // txtProfileSettings
            // 
            this.txtProfileSettings.Location = new System.Drawing.Point(26, 29);
            this.txtProfileSettings.Multiline = true;
            this.txtProfileSettings.Name = "txtProfileSettings";
            this.txtProfileSettings.ReadOnly = true;
            this.txtProfileSettings.Size = new System.Drawing.Size(524, 119);
            this.txtProfileSettings.TabIndex = 8;
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(492, 13);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(34, 10);
            this.progressBar2.TabIndex = 31;
            this.progressBar2.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(532, 9);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(31, 14);
            this.progressBar1.TabIndex = 29;
            this.progressBar1.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.White;
            this.groupBox2.Controls.Add(this.btnDeleteProfile);
            this.groupBox2.Controls.Add(this.txtFolderToUploadName);
            this.groupBox2.Controls.Add(this.lblNameofFolder);
            this.groupBox2.Controls.Add(this.btnNewProfile);
            this.groupBox2.Controls.Add(this.btnEditProfile);
            this.groupBox2.Controls.Add(this.lblUploadProfile);
            this.groupBox2.Controls.Add(this.cmbUploadProfile);
            this.groupBox2.Controls.Add(this.btnUploadEmagBrowse);
            this.groupBox2.Controls.Add(this.txtBrowse);
            this.groupBox2.Controls.Add(this.lblemagProfilename);
            this.groupBox2.Location = new System.Drawing.Point(10, 15);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(576, 207);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            // 
            // btnDeleteProfile
            // 
            this.btnDeleteProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(68)))), ((int)(((byte)(82)))));
            this.btnDeleteProfile.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnDeleteProfile.ForeColor = System.Drawing.Color.White;
            this.btnDeleteProfile.Location = new System.Drawing.Point(262, 164);
            this.btnDeleteProfile.Name = "btnDeleteProfile";
            this.btnDeleteProfile.Size = new System.Drawing.Size(100, 28);
            this.btnDeleteProfile.TabIndex = 7;
            this.btnDeleteProfile.Text = "&Delete profile";
            this.btnDeleteProfile.UseVisualStyleBackColor = false;
            this.btnDeleteProfile.Click += new System.EventHandler(this.btnDeleteProfile_Click);
            // 
            // txtFolderToUploadName
            // 
            this.txtFolderToUploadName.Enabled = false;
            this.txtFolderToUploadName.ForeColor = System.Drawing.Color.Black;
            this.txtFolderToUploadName.Location = new System.Drawing.Point(141, 79);
            this.txtFolderToUploadName.Name = "txtFolderToUploadName";
            this.txtFolderToUploadName.Size = new System.Drawing.Size(315, 21);
            this.txtFolderToUploadName.TabIndex = 3;
            // 
            // lblNameofFolder
            // 
            this.lblNameofFolder.AutoSize = true;
            this.lblNameofFolder.ForeColor = System.Drawing.Color.Black;
            this.lblNameofFolder.Location = new System.Drawing.Point(23, 82);
            this.lblNameofFolder.Name = "lblNameofFolder";
            this.lblNameofFolder.Size = new System.Drawing.Size(112, 13);
            this.lblNameofFolder.TabIndex = 10;
            this.lblNameofFolder.Text = "Name of IHDP folder: ";
            // 
            // btnNewProfile
            // 
            this.btnNewProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(68)))), ((int)(((byte)(82)))));
            this.btnNewProfile.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnNewProfile.ForeColor = System.Drawing.Color.White;
            this.btnNewProfile.Location = new System.Drawing.Point(144, 164);
            this.btnNewProfile.Name = "btnNewProfile";
            this.btnNewProfile.Size = new System.Drawing.Size(100, 28);
            this.btnNewProfile.TabIndex = 6;
            this.btnNewProfile.Text = "&New profile";
            this.btnNewProfile.UseVisualStyleBackColor = false;
            this.btnNewProfile.Click += new System.EventHandler(this.btnNewProfile_Click);
            // 
            // btnEditProfile
            // 
            this.btnEditProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(68)))), ((int)(((byte)(82)))));
            this.btnEditProfile.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnEditProfile.ForeColor = System.Drawing.Color.White;
            this.btnEditProfile.Location = new System.Drawing.Point(26, 164);
            this.btnEditProfile.Name = "btnEditProfile";
            this.btnEditProfile.Size = new System.Drawing.Size(100, 28);
            this.btnEditProfile.TabIndex = 5;
            this.btnEditProfile.Text = "&Edit profile";
            this.btnEditProfile.UseVisualStyleBackColor = false;
            this.btnEditProfile.Click += new System.EventHandler(this.btnEditProfile_Click);
            // 
            // lblUploadProfile
            // 
            this.lblUploadProfile.AutoSize = true;
            this.lblUploadProfile.ForeColor = System.Drawing.Color.Black;
            this.lblUploadProfile.Location = new System.Drawing.Point(23, 116);
            this.lblUploadProfile.Name = "lblUploadProfile";
            this.lblUploadProfile.Size = new System.Drawing.Size(73, 13);
            this.lblUploadProfile.TabIndex = 7;
            this.lblUploadProfile.Text = "Upload Profile";
            // 
            // cmbUploadProfile
            // 
            this.cmbUploadProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUploadProfile.ForeColor = System.Drawing.Color.Black;
            this.cmbUploadProfile.FormattingEnabled = true;
            this.cmbUploadProfile.Location = new System.Drawing.Point(27, 137);
            this.cmbUploadProfile.MaxDropDownItems = 100;
            this.cmbUploadProfile.Name = "cmbUploadProfile";
            this.cmbUploadProfile.Size = new System.Drawing.Size(279, 21);
            this.cmbUploadProfile.TabIndex = 4;
            this.cmbUploadProfile.SelectedIndexChanged += new System.EventHandler(this.cmbUploadProfile_SelectedIndexChanged);
            // 
            // btnUploadEmagBrowse
            // 
            this.btnUploadEmagBrowse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(68)))), ((int)(((byte)(82)))));
            this.btnUploadEmagBrowse.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnUploadEmagBrowse.ForeColor = System.Drawing.Color.White;
            this.btnUploadEmagBrowse.Location = new System.Drawing.Point(475, 37);
            this.btnUploadEmagBrowse.Name = "btnUploadEmagBrowse";
            this.btnUploadEmagBrowse.Size = new System.Drawing.Size(75, 28);
            this.btnUploadEmagBrowse.TabIndex = 2;
            this.btnUploadEmagBrowse.Text = "&Browse";
            this.btnUploadEmagBrowse.UseVisualStyleBackColor = false;
            this.btnUploadEmagBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtBrowse
            // 
            this.txtBrowse.Location = new System.Drawing.Point(27, 41);
            this.txtBrowse.MaxLength = 1000;
            this.txtBrowse.Name = "txtBrowse";
            this.txtBrowse.ReadOnly = true;
            this.txtBrowse.Size = new System.Drawing.Size(429, 21);
            this.txtBrowse.TabIndex = 1;
            // 
            // lblemagProfilename
            // 
            this.lblemagProfilename.AutoSize = true;
            this.lblemagProfilename.ForeColor = System.Drawing.Color.Black;
            this.lblemagProfilename.Location = new System.Drawing.Point(23, 18);
            this.lblemagProfilename.Name = "lblemagProfilename";
            this.lblemagProfilename.Size = new System.Drawing.Size(118, 13);
            this.lblemagProfilename.TabIndex = 1;
            this.lblemagProfilename.Text = "IHDP (folder) to upload";
            // 
            // ftpProgress1
            // 
            this.ftpProgress1.WorkerReportsProgress = true;
            this.ftpProgress1.WorkerSupportsCancellation = true;
            this.ftpProgress1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ftpProgress1_RunWorkerCompleted);
            this.ftpProgress1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.ftpProgress1_ProgressChanged);
            // 
            // frmFtp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::ePaper.Properties.Resources.background;
            this.ClientSize = new System.Drawing.Size(1020, 659);
            this.ControlBox = false;
            this.Controls.Add(this.tabFtp);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmFtp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmFtp_Load);
            this.tabFtp.ResumeLayout(false);
            this.tabProfile.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.grpFtpProperties.ResumeLayout(false);
            this.grpFtpProperties.PerformLayout();
            this.grpEditProfile.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.grpPofilename.ResumeLayout(false);
            this.grpPofilename.PerformLayout();
            this.tabUpload.ResumeLayout(false);
            this.tabUpload.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.grpSelectedProfile.ResumeLayout(false);
            this.grpSelectedProfile.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabFtp;
        private System.Windows.Forms.TabPage tabUpload;
        private System.Windows.Forms.TabPage tabProfile;
        private System.Windows.Forms.Label lblProfilename;
        private System.Windows.Forms.TextBox txtProfilename;
        private System.Windows.Forms.GroupBox grpPofilename;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lblHttpaddress;
        private System.Windows.Forms.TextBox txtHttpAddress;
        private System.Windows.Forms.GroupBox grpEditProfile;
        private System.Windows.Forms.GroupBox grpFtpProperties;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.CheckBox chkPassiveMode;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.Label lblUsername;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnTestProfile;
        private System.Windows.Forms.ComboBox cmbEditProfile;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblemagProfilename;
        private System.Windows.Forms.Button btnUploadEmagBrowse;
        private System.Windows.Forms.TextBox txtBrowse;
        private System.Windows.Forms.GroupBox grpSelectedProfile;
        private System.Windows.Forms.Button btnNewProfile;
        private System.Windows.Forms.Button btnEditProfile;
        private System.Windows.Forms.Label lblUploadProfile;
        private System.Windows.Forms.ComboBox cmbUploadProfile;
        private System.Windows.Forms.TextBox txtProfileSettings;
        private System.Windows.Forms.FolderBrowserDialog fldrInput;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ProgressBar prgTestProfile;
        private System.Windows.Forms.WebBrowser frmFTP_webbrowserUpload;
        private System.Windows.Forms.WebBrowser frmFTP_webbrowserProfiles;
        private System.Windows.Forms.ProgressBar progressBar3;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btnClose;
        private FtpProgress ftpProgress1;
        private System.Windows.Forms.TextBox txtHostName;
        private System.Windows.Forms.Label lblHostname;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblNameofePaperFolder;
        private System.Windows.Forms.TextBox txtFolderToUploadName;
        private System.Windows.Forms.Label lblNameofFolder;
        private System.Windows.Forms.Label lblHostText;
        private System.Windows.Forms.Label lblbSiteFolderText;
        private System.Windows.Forms.Label lblPasswordText;
        private System.Windows.Forms.Label lblbUserText;
        private System.Windows.Forms.Button btnDeleteProfile;
        private System.Windows.Forms.Button btnProfileBack;
        private HiResTimer _hrt;
    }
}
