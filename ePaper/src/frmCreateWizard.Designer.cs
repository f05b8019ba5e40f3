namespace ePaper
{
    partial class frmCreateWizard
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCreateWizard));
            this.grpBooksizeText = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vScrollBar3 = new System.Windows.Forms.VScrollBar();
            this.grpCustomSetting = new System.Windows.Forms.GroupBox();
            this.txtAreaH = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAreaW = new System.Windows.Forms.TextBox();
            this.lblBookArea = new System.Windows.Forms.Label();
            this.rdbCustomSize = new System.Windows.Forms.RadioButton();
            this.grpBrowserScreen = new System.Windows.Forms.GroupBox();
            this.cmbBrowserScreenResolution = new System.Windows.Forms.ComboBox();
            this.lblOptimizeforScreenResolution = new System.Windows.Forms.Label();
            this.rdbStandardBrowser = new System.Windows.Forms.RadioButton();
            this.grpFullscreenPop = new System.Windows.Forms.GroupBox();
            this.cmbScreenResolution = new System.Windows.Forms.ComboBox();
            this.lblOptimizeforscreen = new System.Windows.Forms.Label();
            this.rdbFullScreenPopup = new System.Windows.Forms.RadioButton();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabCtrlWizard = new WizardPages();
            this.tabCreateeMag = new System.Windows.Forms.TabPage();
            this.pnlCreateEmagWizard = new System.Windows.Forms.Panel();
            this.wizard_CreateWizard = new System.Windows.Forms.WebBrowser();
            this.tabViewerDocumentSetting = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.Wizard_ViewerSettings_chkenablepagenumbers = new System.Windows.Forms.CheckBox();
            this.Wizard_ViewerSettings_chkenableTranslate = new System.Windows.Forms.CheckBox();
            this.Wizard_ViewerSettings_chkenablecart = new System.Windows.Forms.CheckBox();
            this.Wizard_ViewerSettings_chkenableWishList = new System.Windows.Forms.CheckBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.txtxBaseFolder = new System.Windows.Forms.TextBox();
            this.btnChange = new System.Windows.Forms.Button();
            this.lblMiniFlipperNote = new System.Windows.Forms.Label();
            this.lblFlipperFolder = new System.Windows.Forms.Label();
            this.Wizard_ViewerDocumentSettings_txtDocPublication = new System.Windows.Forms.TextBox();
            this.lblFlipperEmbedingText = new System.Windows.Forms.Label();
            this.Wizard_ViewerDocumentSettings_lblDocPublication = new System.Windows.Forms.Label();
            this.lblMiniFlipperSettings = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.Wizard_ViewerDocumentSettings_txtDocPublisher = new System.Windows.Forms.TextBox();
            this.Wizard_ViewerDocumentSettings_lblDocPublisher = new System.Windows.Forms.Label();
            this.lblMiniFlipperLink = new System.Windows.Forms.Label();
            this.txtEmbedCode = new System.Windows.Forms.TextBox();
            this.txtMiniFliperURL = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.wizard_ViewerDocumentSetting = new System.Windows.Forms.WebBrowser();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.Wizard_ViewerOtherSettings_cmbLanguage = new System.Windows.Forms.ComboBox();
            this.Wizard_ViewerOtherSettings_lblLanguage = new System.Windows.Forms.Label();
            this.grpBoxSkin = new System.Windows.Forms.GroupBox();
            this.txtGAaccount = new System.Windows.Forms.TextBox();
            this.lblGAaccount = new System.Windows.Forms.Label();
            this.grpBoxInterfacePreset = new System.Windows.Forms.GroupBox();
            this.Wizard_ViewerDocumentSettings_txtDocTitle = new System.Windows.Forms.TextBox();
            this.Wizard_ViewerDocumentSettings_lblDocTitle = new System.Windows.Forms.Label();
            this.tabViewerToolbarSettings = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Wizard_ViewerSettings_chkenableTOC = new System.Windows.Forms.CheckBox();
            this.Wizard_ViewerDocumentSettings_lstBoxfirsttocpage = new System.Windows.Forms.ListBox();
            this.Wizard_ViewerDocumentSettings_lblfirsttocpage = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Wizard_ViewerSettings_chkenableoffline = new System.Windows.Forms.CheckBox();
            this.Wizard_ViewerSettings_chkenableAddThis = new System.Windows.Forms.CheckBox();
            this.Wizard_ViewerSettings_chkenablesend = new System.Windows.Forms.CheckBox();
            this.Wizard_ViewerSettings_chkenablesound = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.wizard_ViewerToolbarSettings = new System.Windows.Forms.WebBrowser();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.Wizard_ViewerSettings_chkenablehelp = new System.Windows.Forms.CheckBox();
            this.Wizard_ViewerSettings_chkenablenotes = new System.Windows.Forms.CheckBox();
            this.Wizard_ViewerSettings_chkenableprint = new System.Windows.Forms.CheckBox();
            this.Wizard_ViewerSettings_chkenabletools = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Wizard_ViewerSettings_chkenableShadow = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Wizard_ViewerSettings_chkFullScreen = new System.Windows.Forms.CheckBox();
            this.Wizard_ViewerSettings_chkenablesearch = new System.Windows.Forms.CheckBox();
            this.Wizard_ViewerSettings_chkenablethumnails = new System.Windows.Forms.CheckBox();
            this.Wizard_ViewerSettings_chkenablebookmarks = new System.Windows.Forms.CheckBox();
            this.tabViewerOtherSettings = new System.Windows.Forms.TabPage();
            this.tabPageTemp = new System.Windows.Forms.TabPage();
            this.grpBooksizeText.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpCustomSetting.SuspendLayout();
            this.grpBrowserScreen.SuspendLayout();
            this.grpFullscreenPop.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabCtrlWizard.SuspendLayout();
            this.tabCreateeMag.SuspendLayout();
            this.pnlCreateEmagWizard.SuspendLayout();
            this.tabViewerDocumentSetting.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.grpBoxSkin.SuspendLayout();
            this.grpBoxInterfacePreset.SuspendLayout();
            this.tabViewerToolbarSettings.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBooksizeText
            // 
            this.grpBooksizeText.BackColor = System.Drawing.Color.FromArgb(129, 200, 223);
            this.grpBooksizeText.Controls.Add(this.panel1);
            this.grpBooksizeText.Location = new System.Drawing.Point(378, 24);
            this.grpBooksizeText.Name = "grpBooksizeText";
            this.grpBooksizeText.Size = new System.Drawing.Size(320, 425);
            this.grpBooksizeText.TabIndex = 3;
            this.grpBooksizeText.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.vScrollBar3);
            this.panel1.Location = new System.Drawing.Point(9, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(291, 347);
            this.panel1.TabIndex = 8;
            // 
            // vScrollBar3
            // 
            this.vScrollBar3.Location = new System.Drawing.Point(271, 0);
            this.vScrollBar3.Name = "vScrollBar3";
            this.vScrollBar3.Size = new System.Drawing.Size(17, 347);
            this.vScrollBar3.TabIndex = 0;
            // 
            // grpCustomSetting
            // 
            this.grpCustomSetting.BackColor = System.Drawing.Color.FromArgb(129, 200, 223);
            this.grpCustomSetting.Controls.Add(this.txtAreaH);
            this.grpCustomSetting.Controls.Add(this.label1);
            this.grpCustomSetting.Controls.Add(this.txtAreaW);
            this.grpCustomSetting.Controls.Add(this.lblBookArea);
            this.grpCustomSetting.Controls.Add(this.rdbCustomSize);
            this.grpCustomSetting.Location = new System.Drawing.Point(6, 260);
            this.grpCustomSetting.Name = "grpCustomSetting";
            this.grpCustomSetting.Size = new System.Drawing.Size(280, 103);
            this.grpCustomSetting.TabIndex = 2;
            this.grpCustomSetting.TabStop = false;
            // 
            // txtAreaH
            // 
            this.txtAreaH.Location = new System.Drawing.Point(137, 69);
            this.txtAreaH.Name = "txtAreaH";
            this.txtAreaH.Size = new System.Drawing.Size(100, 20);
            this.txtAreaH.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(119, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(12, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "x";
            // 
            // txtAreaW
            // 
            this.txtAreaW.Location = new System.Drawing.Point(9, 69);
            this.txtAreaW.Name = "txtAreaW";
            this.txtAreaW.Size = new System.Drawing.Size(100, 20);
            this.txtAreaW.TabIndex = 2;
            // 
            // lblBookArea
            // 
            this.lblBookArea.AutoSize = true;
            this.lblBookArea.Location = new System.Drawing.Point(6, 53);
            this.lblBookArea.Name = "lblBookArea";
            this.lblBookArea.Size = new System.Drawing.Size(134, 13);
            this.lblBookArea.TabIndex = 1;
            this.lblBookArea.Text = "Book should fit within area:";
            // 
            // rdbCustomSize
            // 
            this.rdbCustomSize.AutoSize = true;
            this.rdbCustomSize.Location = new System.Drawing.Point(9, 19);
            this.rdbCustomSize.Name = "rdbCustomSize";
            this.rdbCustomSize.Size = new System.Drawing.Size(86, 17);
            this.rdbCustomSize.TabIndex = 0;
            this.rdbCustomSize.TabStop = true;
            this.rdbCustomSize.Text = "Custom Size:";
            this.rdbCustomSize.UseVisualStyleBackColor = true;
            // 
            // grpBrowserScreen
            // 
            this.grpBrowserScreen.BackColor = System.Drawing.Color.FromArgb(129, 200, 223);
            this.grpBrowserScreen.Controls.Add(this.cmbBrowserScreenResolution);
            this.grpBrowserScreen.Controls.Add(this.lblOptimizeforScreenResolution);
            this.grpBrowserScreen.Controls.Add(this.rdbStandardBrowser);
            this.grpBrowserScreen.Location = new System.Drawing.Point(6, 140);
            this.grpBrowserScreen.Name = "grpBrowserScreen";
            this.grpBrowserScreen.Size = new System.Drawing.Size(280, 103);
            this.grpBrowserScreen.TabIndex = 1;
            this.grpBrowserScreen.TabStop = false;
            // 
            // cmbBrowserScreenResolution
            // 
            this.cmbBrowserScreenResolution.FormattingEnabled = true;
            this.cmbBrowserScreenResolution.Location = new System.Drawing.Point(9, 65);
            this.cmbBrowserScreenResolution.Name = "cmbBrowserScreenResolution";
            this.cmbBrowserScreenResolution.Size = new System.Drawing.Size(221, 21);
            this.cmbBrowserScreenResolution.TabIndex = 2;
            // 
            // lblOptimizeforScreenResolution
            // 
            this.lblOptimizeforScreenResolution.AutoSize = true;
            this.lblOptimizeforScreenResolution.Location = new System.Drawing.Point(6, 49);
            this.lblOptimizeforScreenResolution.Name = "lblOptimizeforScreenResolution";
            this.lblOptimizeforScreenResolution.Size = new System.Drawing.Size(148, 13);
            this.lblOptimizeforScreenResolution.TabIndex = 1;
            this.lblOptimizeforScreenResolution.Text = "Optimize for screen resolution:";
            // 
            // rdbStandardBrowser
            // 
            this.rdbStandardBrowser.AutoSize = true;
            this.rdbStandardBrowser.Location = new System.Drawing.Point(9, 19);
            this.rdbStandardBrowser.Name = "rdbStandardBrowser";
            this.rdbStandardBrowser.Size = new System.Drawing.Size(109, 17);
            this.rdbStandardBrowser.TabIndex = 0;
            this.rdbStandardBrowser.TabStop = true;
            this.rdbStandardBrowser.Text = "Standard Browser";
            this.rdbStandardBrowser.UseVisualStyleBackColor = true;
            // 
            // grpFullscreenPop
            // 
            this.grpFullscreenPop.BackColor = System.Drawing.Color.FromArgb(129, 200, 223);
            this.grpFullscreenPop.Controls.Add(this.cmbScreenResolution);
            this.grpFullscreenPop.Controls.Add(this.lblOptimizeforscreen);
            this.grpFullscreenPop.Controls.Add(this.rdbFullScreenPopup);
            this.grpFullscreenPop.Location = new System.Drawing.Point(6, 24);
            this.grpFullscreenPop.Name = "grpFullscreenPop";
            this.grpFullscreenPop.Size = new System.Drawing.Size(280, 103);
            this.grpFullscreenPop.TabIndex = 0;
            this.grpFullscreenPop.TabStop = false;
            // 
            // cmbScreenResolution
            // 
            this.cmbScreenResolution.FormattingEnabled = true;
            this.cmbScreenResolution.Location = new System.Drawing.Point(9, 66);
            this.cmbScreenResolution.Name = "cmbScreenResolution";
            this.cmbScreenResolution.Size = new System.Drawing.Size(250, 21);
            this.cmbScreenResolution.TabIndex = 2;
            // 
            // lblOptimizeforscreen
            // 
            this.lblOptimizeforscreen.AutoSize = true;
            this.lblOptimizeforscreen.Location = new System.Drawing.Point(6, 50);
            this.lblOptimizeforscreen.Name = "lblOptimizeforscreen";
            this.lblOptimizeforscreen.Size = new System.Drawing.Size(148, 13);
            this.lblOptimizeforscreen.TabIndex = 1;
            this.lblOptimizeforscreen.Text = "Optimize for screen resolution:";
            // 
            // rdbFullScreenPopup
            // 
            this.rdbFullScreenPopup.AutoSize = true;
            this.rdbFullScreenPopup.Location = new System.Drawing.Point(6, 19);
            this.rdbFullScreenPopup.Name = "rdbFullScreenPopup";
            this.rdbFullScreenPopup.Size = new System.Drawing.Size(106, 17);
            this.rdbFullScreenPopup.TabIndex = 0;
            this.rdbFullScreenPopup.TabStop = true;
            this.rdbFullScreenPopup.Text = "Fullscreen popup";
            this.rdbFullScreenPopup.UseVisualStyleBackColor = true;
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.FromArgb(50, 68, 82);
            this.btnNext.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnNext.ForeColor = System.Drawing.Color.White;
            this.btnNext.Location = new System.Drawing.Point(783, 576);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(100, 28);
            this.btnNext.TabIndex = 9;
            this.btnNext.Text = "&Next-->";
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.BackColor = System.Drawing.Color.FromArgb(50, 68, 82);
            this.btnPrevious.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnPrevious.ForeColor = System.Drawing.Color.White;
            this.btnPrevious.Location = new System.Drawing.Point(139, 576);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(100, 28);
            this.btnPrevious.TabIndex = 8;
            this.btnPrevious.Text = "<--&Previous";
            this.btnPrevious.UseVisualStyleBackColor = false;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.tabCtrlWizard);
            this.panel2.Location = new System.Drawing.Point(117, 55);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(786, 506);
            this.panel2.TabIndex = 0;
            // 
            // tabCtrlWizard
            // 
            this.tabCtrlWizard.Controls.Add(this.tabCreateeMag);
            this.tabCtrlWizard.Controls.Add(this.tabViewerDocumentSetting);
            this.tabCtrlWizard.Controls.Add(this.tabViewerToolbarSettings);
            this.tabCtrlWizard.Controls.Add(this.tabViewerOtherSettings);
            this.tabCtrlWizard.Controls.Add(this.tabPageTemp);
            this.tabCtrlWizard.Location = new System.Drawing.Point(24, 13);
            this.tabCtrlWizard.Name = "tabCtrlWizard";
            this.tabCtrlWizard.Padding = new System.Drawing.Point(6, 6);
            this.tabCtrlWizard.SelectedIndex = 0;
            this.tabCtrlWizard.Size = new System.Drawing.Size(739, 493);
            this.tabCtrlWizard.TabIndex = 5;
            // 
            // tabCreateeMag
            // 
            this.tabCreateeMag.BackColor = System.Drawing.Color.White;
            this.tabCreateeMag.Controls.Add(this.pnlCreateEmagWizard);
            this.tabCreateeMag.Location = new System.Drawing.Point(4, 28);
            this.tabCreateeMag.Name = "tabCreateeMag";
            this.tabCreateeMag.Padding = new System.Windows.Forms.Padding(3);
            this.tabCreateeMag.Size = new System.Drawing.Size(731, 461);
            this.tabCreateeMag.TabIndex = 0;
            this.tabCreateeMag.Text = "Create eMag";
            // 
            // pnlCreateEmagWizard
            // 
            this.pnlCreateEmagWizard.Controls.Add(this.wizard_CreateWizard);
            this.pnlCreateEmagWizard.Location = new System.Drawing.Point(24, 16);
            this.pnlCreateEmagWizard.Name = "pnlCreateEmagWizard";
            this.pnlCreateEmagWizard.Size = new System.Drawing.Size(682, 433);
            this.pnlCreateEmagWizard.TabIndex = 0;
            // 
            // wizard_CreateWizard
            // 
            this.wizard_CreateWizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizard_CreateWizard.Location = new System.Drawing.Point(0, 0);
            this.wizard_CreateWizard.MinimumSize = new System.Drawing.Size(20, 20);
            this.wizard_CreateWizard.Name = "wizard_CreateWizard";
            this.wizard_CreateWizard.Size = new System.Drawing.Size(682, 433);
            this.wizard_CreateWizard.TabIndex = 0;
            // 
            // tabViewerDocumentSetting
            // 
            this.tabViewerDocumentSetting.BackColor = System.Drawing.Color.White;
            this.tabViewerDocumentSetting.Controls.Add(this.groupBox6);
            this.tabViewerDocumentSetting.Controls.Add(this.groupBox14);
            this.tabViewerDocumentSetting.Controls.Add(this.panel4);
            this.tabViewerDocumentSetting.Controls.Add(this.groupBox8);
            this.tabViewerDocumentSetting.Controls.Add(this.grpBoxSkin);
            this.tabViewerDocumentSetting.Controls.Add(this.grpBoxInterfacePreset);
            this.tabViewerDocumentSetting.Location = new System.Drawing.Point(4, 28);
            this.tabViewerDocumentSetting.Name = "tabViewerDocumentSetting";
            this.tabViewerDocumentSetting.Size = new System.Drawing.Size(731, 461);
            this.tabViewerDocumentSetting.TabIndex = 2;
            this.tabViewerDocumentSetting.Text = "  ";
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.White;
            this.groupBox6.Controls.Add(this.Wizard_ViewerSettings_chkenablepagenumbers);
            this.groupBox6.Controls.Add(this.Wizard_ViewerSettings_chkenableTranslate);
            this.groupBox6.Controls.Add(this.Wizard_ViewerSettings_chkenablecart);
            this.groupBox6.Controls.Add(this.Wizard_ViewerSettings_chkenableWishList);
            this.groupBox6.Location = new System.Drawing.Point(15, 354);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(122, 63);
            this.groupBox6.TabIndex = 32;
            this.groupBox6.TabStop = false;
            this.groupBox6.Visible = false;
            // 
            // Wizard_ViewerSettings_chkenablepagenumbers
            // 
            this.Wizard_ViewerSettings_chkenablepagenumbers.AutoSize = true;
            this.Wizard_ViewerSettings_chkenablepagenumbers.ForeColor = System.Drawing.Color.Black;
            this.Wizard_ViewerSettings_chkenablepagenumbers.Location = new System.Drawing.Point(6, 20);
            this.Wizard_ViewerSettings_chkenablepagenumbers.Name = "Wizard_ViewerSettings_chkenablepagenumbers";
            this.Wizard_ViewerSettings_chkenablepagenumbers.Size = new System.Drawing.Size(126, 17);
            this.Wizard_ViewerSettings_chkenablepagenumbers.TabIndex = 9;
            this.Wizard_ViewerSettings_chkenablepagenumbers.Text = "Enable Pagenumbers";
            this.Wizard_ViewerSettings_chkenablepagenumbers.UseVisualStyleBackColor = true;
            this.Wizard_ViewerSettings_chkenablepagenumbers.Visible = false;
            // 
            // Wizard_ViewerSettings_chkenableTranslate
            // 
            this.Wizard_ViewerSettings_chkenableTranslate.AutoSize = true;
            this.Wizard_ViewerSettings_chkenableTranslate.ForeColor = System.Drawing.Color.Black;
            this.Wizard_ViewerSettings_chkenableTranslate.Location = new System.Drawing.Point(111, 51);
            this.Wizard_ViewerSettings_chkenableTranslate.Name = "Wizard_ViewerSettings_chkenableTranslate";
            this.Wizard_ViewerSettings_chkenableTranslate.Size = new System.Drawing.Size(106, 17);
            this.Wizard_ViewerSettings_chkenableTranslate.TabIndex = 14;
            this.Wizard_ViewerSettings_chkenableTranslate.Text = "Enable Translate";
            this.Wizard_ViewerSettings_chkenableTranslate.UseVisualStyleBackColor = true;
            this.Wizard_ViewerSettings_chkenableTranslate.Visible = false;
            // 
            // Wizard_ViewerSettings_chkenablecart
            // 
            this.Wizard_ViewerSettings_chkenablecart.AutoSize = true;
            this.Wizard_ViewerSettings_chkenablecart.ForeColor = System.Drawing.Color.Black;
            this.Wizard_ViewerSettings_chkenablecart.Location = new System.Drawing.Point(6, 53);
            this.Wizard_ViewerSettings_chkenablecart.Name = "Wizard_ViewerSettings_chkenablecart";
            this.Wizard_ViewerSettings_chkenablecart.Size = new System.Drawing.Size(82, 17);
            this.Wizard_ViewerSettings_chkenablecart.TabIndex = 12;
            this.Wizard_ViewerSettings_chkenablecart.Text = "Enable Cart";
            this.Wizard_ViewerSettings_chkenablecart.UseVisualStyleBackColor = true;
            this.Wizard_ViewerSettings_chkenablecart.Visible = false;
            // 
            // Wizard_ViewerSettings_chkenableWishList
            // 
            this.Wizard_ViewerSettings_chkenableWishList.AutoSize = true;
            this.Wizard_ViewerSettings_chkenableWishList.ForeColor = System.Drawing.Color.Black;
            this.Wizard_ViewerSettings_chkenableWishList.Location = new System.Drawing.Point(209, 53);
            this.Wizard_ViewerSettings_chkenableWishList.Name = "Wizard_ViewerSettings_chkenableWishList";
            this.Wizard_ViewerSettings_chkenableWishList.Size = new System.Drawing.Size(97, 17);
            this.Wizard_ViewerSettings_chkenableWishList.TabIndex = 13;
            this.Wizard_ViewerSettings_chkenableWishList.Text = "Enable Wishlist";
            this.Wizard_ViewerSettings_chkenableWishList.UseVisualStyleBackColor = true;
            this.Wizard_ViewerSettings_chkenableWishList.Visible = false;
            // 
            // groupBox14
            // 
            this.groupBox14.BackColor = System.Drawing.Color.White;
            this.groupBox14.Controls.Add(this.txtxBaseFolder);
            this.groupBox14.Controls.Add(this.btnChange);
            this.groupBox14.Controls.Add(this.lblMiniFlipperNote);
            this.groupBox14.Controls.Add(this.lblFlipperFolder);
            this.groupBox14.Controls.Add(this.Wizard_ViewerDocumentSettings_txtDocPublication);
            this.groupBox14.Controls.Add(this.lblFlipperEmbedingText);
            this.groupBox14.Controls.Add(this.Wizard_ViewerDocumentSettings_lblDocPublication);
            this.groupBox14.Controls.Add(this.lblMiniFlipperSettings);
            this.groupBox14.Controls.Add(this.groupBox7);
            this.groupBox14.Controls.Add(this.lblMiniFlipperLink);
            this.groupBox14.Controls.Add(this.txtEmbedCode);
            this.groupBox14.Controls.Add(this.txtMiniFliperURL);
            this.groupBox14.Location = new System.Drawing.Point(8, 423);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(371, 30);
            this.groupBox14.TabIndex = 31;
            this.groupBox14.TabStop = false;
            this.groupBox14.Visible = false;
            // 
            // txtxBaseFolder
            // 
            this.txtxBaseFolder.Location = new System.Drawing.Point(155, 128);
            this.txtxBaseFolder.Multiline = true;
            this.txtxBaseFolder.Name = "txtxBaseFolder";
            this.txtxBaseFolder.Size = new System.Drawing.Size(149, 21);
            this.txtxBaseFolder.TabIndex = 11;
            this.txtxBaseFolder.Visible = false;
            // 
            // btnChange
            // 
            this.btnChange.Location = new System.Drawing.Point(19, 96);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(75, 23);
            this.btnChange.TabIndex = 8;
            this.btnChange.Text = "&Update";
            this.btnChange.UseVisualStyleBackColor = true;
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // lblMiniFlipperNote
            // 
            this.lblMiniFlipperNote.Location = new System.Drawing.Point(20, 171);
            this.lblMiniFlipperNote.Name = "lblMiniFlipperNote";
            this.lblMiniFlipperNote.Size = new System.Drawing.Size(42, 28);
            this.lblMiniFlipperNote.TabIndex = 6;
            this.lblMiniFlipperNote.Text = "Note :  Copy the Above embed code, and paste it in html document , where you want to embed mini viewer";
            // 
            // lblFlipperFolder
            // 
            this.lblFlipperFolder.AutoSize = true;
            this.lblFlipperFolder.Location = new System.Drawing.Point(23, 132);
            this.lblFlipperFolder.Name = "lblFlipperFolder";
            this.lblFlipperFolder.Size = new System.Drawing.Size(100, 13);
            this.lblFlipperFolder.TabIndex = 10;
            this.lblFlipperFolder.Text = "Base Folder Name :";
            this.lblFlipperFolder.Visible = false;
            // 
            // Wizard_ViewerDocumentSettings_txtDocPublication
            // 
            this.Wizard_ViewerDocumentSettings_txtDocPublication.Location = new System.Drawing.Point(80, 196);
            this.Wizard_ViewerDocumentSettings_txtDocPublication.Name = "Wizard_ViewerDocumentSettings_txtDocPublication";
            this.Wizard_ViewerDocumentSettings_txtDocPublication.Size = new System.Drawing.Size(23, 21);
            this.Wizard_ViewerDocumentSettings_txtDocPublication.TabIndex = 1;
            // 
            // lblFlipperEmbedingText
            // 
            this.lblFlipperEmbedingText.AutoSize = true;
            this.lblFlipperEmbedingText.Location = new System.Drawing.Point(20, 119);
            this.lblFlipperEmbedingText.Name = "lblFlipperEmbedingText";
            this.lblFlipperEmbedingText.Size = new System.Drawing.Size(74, 13);
            this.lblFlipperEmbedingText.TabIndex = 5;
            this.lblFlipperEmbedingText.Text = "Embed Code :";
            // 
            // Wizard_ViewerDocumentSettings_lblDocPublication
            // 
            this.Wizard_ViewerDocumentSettings_lblDocPublication.AutoSize = true;
            this.Wizard_ViewerDocumentSettings_lblDocPublication.ForeColor = System.Drawing.Color.Black;
            this.Wizard_ViewerDocumentSettings_lblDocPublication.Location = new System.Drawing.Point(23, 199);
            this.Wizard_ViewerDocumentSettings_lblDocPublication.Name = "Wizard_ViewerDocumentSettings_lblDocPublication";
            this.Wizard_ViewerDocumentSettings_lblDocPublication.Size = new System.Drawing.Size(65, 13);
            this.Wizard_ViewerDocumentSettings_lblDocPublication.TabIndex = 0;
            this.Wizard_ViewerDocumentSettings_lblDocPublication.Text = "Publication :";
            // 
            // lblMiniFlipperSettings
            // 
            this.lblMiniFlipperSettings.AutoSize = true;
            this.lblMiniFlipperSettings.Location = new System.Drawing.Point(20, 60);
            this.lblMiniFlipperSettings.Name = "lblMiniFlipperSettings";
            this.lblMiniFlipperSettings.Size = new System.Drawing.Size(109, 13);
            this.lblMiniFlipperSettings.TabIndex = 4;
            this.lblMiniFlipperSettings.Text = "Mini Flipper Settings :";
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.Color.White;
            this.groupBox7.Controls.Add(this.Wizard_ViewerDocumentSettings_txtDocPublisher);
            this.groupBox7.Controls.Add(this.Wizard_ViewerDocumentSettings_lblDocPublisher);
            this.groupBox7.ForeColor = System.Drawing.Color.Black;
            this.groupBox7.Location = new System.Drawing.Point(111, 171);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(30, 28);
            this.groupBox7.TabIndex = 14;
            this.groupBox7.TabStop = false;
            this.groupBox7.Visible = false;
            // 
            // Wizard_ViewerDocumentSettings_txtDocPublisher
            // 
            this.Wizard_ViewerDocumentSettings_txtDocPublisher.Location = new System.Drawing.Point(81, 36);
            this.Wizard_ViewerDocumentSettings_txtDocPublisher.Name = "Wizard_ViewerDocumentSettings_txtDocPublisher";
            this.Wizard_ViewerDocumentSettings_txtDocPublisher.Size = new System.Drawing.Size(216, 21);
            this.Wizard_ViewerDocumentSettings_txtDocPublisher.TabIndex = 1;
            // 
            // Wizard_ViewerDocumentSettings_lblDocPublisher
            // 
            this.Wizard_ViewerDocumentSettings_lblDocPublisher.AutoSize = true;
            this.Wizard_ViewerDocumentSettings_lblDocPublisher.ForeColor = System.Drawing.Color.Black;
            this.Wizard_ViewerDocumentSettings_lblDocPublisher.Location = new System.Drawing.Point(81, 16);
            this.Wizard_ViewerDocumentSettings_lblDocPublisher.Name = "Wizard_ViewerDocumentSettings_lblDocPublisher";
            this.Wizard_ViewerDocumentSettings_lblDocPublisher.Size = new System.Drawing.Size(57, 13);
            this.Wizard_ViewerDocumentSettings_lblDocPublisher.TabIndex = 0;
            this.Wizard_ViewerDocumentSettings_lblDocPublisher.Text = "Publisher :";
            // 
            // lblMiniFlipperLink
            // 
            this.lblMiniFlipperLink.AutoSize = true;
            this.lblMiniFlipperLink.Location = new System.Drawing.Point(20, 91);
            this.lblMiniFlipperLink.Name = "lblMiniFlipperLink";
            this.lblMiniFlipperLink.Size = new System.Drawing.Size(103, 13);
            this.lblMiniFlipperLink.TabIndex = 3;
            this.lblMiniFlipperLink.Text = "Type Link URL Here ";
            // 
            // txtEmbedCode
            // 
            this.txtEmbedCode.Location = new System.Drawing.Point(23, 144);
            this.txtEmbedCode.Multiline = true;
            this.txtEmbedCode.Name = "txtEmbedCode";
            this.txtEmbedCode.ReadOnly = true;
            this.txtEmbedCode.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEmbedCode.Size = new System.Drawing.Size(71, 24);
            this.txtEmbedCode.TabIndex = 2;
            this.txtEmbedCode.Text = resources.GetString("txtEmbedCode.Text");
            // 
            // txtMiniFliperURL
            // 
            this.txtMiniFliperURL.Location = new System.Drawing.Point(131, 88);
            this.txtMiniFliperURL.Multiline = true;
            this.txtMiniFliperURL.Name = "txtMiniFliperURL";
            this.txtMiniFliperURL.Size = new System.Drawing.Size(10, 21);
            this.txtMiniFliperURL.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Black;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.wizard_ViewerDocumentSetting);
            this.panel4.Location = new System.Drawing.Point(385, 4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(341, 452);
            this.panel4.TabIndex = 27;
            // 
            // wizard_ViewerDocumentSetting
            // 
            this.wizard_ViewerDocumentSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizard_ViewerDocumentSetting.Location = new System.Drawing.Point(0, 0);
            this.wizard_ViewerDocumentSetting.MinimumSize = new System.Drawing.Size(20, 20);
            this.wizard_ViewerDocumentSetting.Name = "wizard_ViewerDocumentSetting";
            this.wizard_ViewerDocumentSetting.Size = new System.Drawing.Size(339, 450);
            this.wizard_ViewerDocumentSetting.TabIndex = 0;
            // 
            // groupBox8
            // 
            this.groupBox8.BackColor = System.Drawing.Color.White;
            this.groupBox8.Controls.Add(this.Wizard_ViewerOtherSettings_cmbLanguage);
            this.groupBox8.Controls.Add(this.Wizard_ViewerOtherSettings_lblLanguage);
            this.groupBox8.ForeColor = System.Drawing.Color.Black;
            this.groupBox8.Location = new System.Drawing.Point(6, 116);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(371, 92);
            this.groupBox8.TabIndex = 21;
            this.groupBox8.TabStop = false;
            // 
            // Wizard_ViewerOtherSettings_cmbLanguage
            // 
            this.Wizard_ViewerOtherSettings_cmbLanguage.DisplayMember = "Lang_en,Lang_fr,Lang_de,Lang_es";
            this.Wizard_ViewerOtherSettings_cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Wizard_ViewerOtherSettings_cmbLanguage.ForeColor = System.Drawing.Color.Black;
            this.Wizard_ViewerOtherSettings_cmbLanguage.FormattingEnabled = true;
            this.Wizard_ViewerOtherSettings_cmbLanguage.Items.AddRange(new object[] {
            "English",
            "French",
            "German",
            "Spanish"});
            this.Wizard_ViewerOtherSettings_cmbLanguage.Location = new System.Drawing.Point(13, 49);
            this.Wizard_ViewerOtherSettings_cmbLanguage.Name = "Wizard_ViewerOtherSettings_cmbLanguage";
            this.Wizard_ViewerOtherSettings_cmbLanguage.Size = new System.Drawing.Size(293, 21);
            this.Wizard_ViewerOtherSettings_cmbLanguage.Sorted = true;
            this.Wizard_ViewerOtherSettings_cmbLanguage.TabIndex = 3;
            this.Wizard_ViewerOtherSettings_cmbLanguage.ValueMember = "Lang_en,Lang_fr,Lang_de,Lang_es";
            // 
            // Wizard_ViewerOtherSettings_lblLanguage
            // 
            this.Wizard_ViewerOtherSettings_lblLanguage.AutoSize = true;
            this.Wizard_ViewerOtherSettings_lblLanguage.ForeColor = System.Drawing.Color.Black;
            this.Wizard_ViewerOtherSettings_lblLanguage.Location = new System.Drawing.Point(9, 15);
            this.Wizard_ViewerOtherSettings_lblLanguage.Name = "Wizard_ViewerOtherSettings_lblLanguage";
            this.Wizard_ViewerOtherSettings_lblLanguage.Size = new System.Drawing.Size(61, 13);
            this.Wizard_ViewerOtherSettings_lblLanguage.TabIndex = 2;
            this.Wizard_ViewerOtherSettings_lblLanguage.Text = "Language :";
            // 
            // grpBoxSkin
            // 
            this.grpBoxSkin.BackColor = System.Drawing.Color.White;
            this.grpBoxSkin.Controls.Add(this.txtGAaccount);
            this.grpBoxSkin.Controls.Add(this.lblGAaccount);
            this.grpBoxSkin.ForeColor = System.Drawing.Color.Black;
            this.grpBoxSkin.Location = new System.Drawing.Point(8, 228);
            this.grpBoxSkin.Name = "grpBoxSkin";
            this.grpBoxSkin.Size = new System.Drawing.Size(371, 92);
            this.grpBoxSkin.TabIndex = 8;
            this.grpBoxSkin.TabStop = false;
            // 
            // txtGAaccount
            // 
            this.txtGAaccount.ForeColor = System.Drawing.Color.Black;
            this.txtGAaccount.Location = new System.Drawing.Point(11, 47);
            this.txtGAaccount.Name = "txtGAaccount";
            this.txtGAaccount.Size = new System.Drawing.Size(293, 21);
            this.txtGAaccount.TabIndex = 15;
            // 
            // lblGAaccount
            // 
            this.lblGAaccount.AutoSize = true;
            this.lblGAaccount.Location = new System.Drawing.Point(9, 15);
            this.lblGAaccount.Name = "lblGAaccount";
            this.lblGAaccount.Size = new System.Drawing.Size(135, 13);
            this.lblGAaccount.TabIndex = 14;
            this.lblGAaccount.Text = "Google Analytics Account :";
            // 
            // grpBoxInterfacePreset
            // 
            this.grpBoxInterfacePreset.BackColor = System.Drawing.Color.White;
            this.grpBoxInterfacePreset.Controls.Add(this.Wizard_ViewerDocumentSettings_txtDocTitle);
            this.grpBoxInterfacePreset.Controls.Add(this.Wizard_ViewerDocumentSettings_lblDocTitle);
            this.grpBoxInterfacePreset.ForeColor = System.Drawing.Color.Black;
            this.grpBoxInterfacePreset.Location = new System.Drawing.Point(6, 4);
            this.grpBoxInterfacePreset.Name = "grpBoxInterfacePreset";
            this.grpBoxInterfacePreset.Size = new System.Drawing.Size(371, 92);
            this.grpBoxInterfacePreset.TabIndex = 7;
            this.grpBoxInterfacePreset.TabStop = false;
            // 
            // Wizard_ViewerDocumentSettings_txtDocTitle
            // 
            this.Wizard_ViewerDocumentSettings_txtDocTitle.ForeColor = System.Drawing.Color.Black;
            this.Wizard_ViewerDocumentSettings_txtDocTitle.Location = new System.Drawing.Point(12, 51);
            this.Wizard_ViewerDocumentSettings_txtDocTitle.Name = "Wizard_ViewerDocumentSettings_txtDocTitle";
            this.Wizard_ViewerDocumentSettings_txtDocTitle.Size = new System.Drawing.Size(294, 21);
            this.Wizard_ViewerDocumentSettings_txtDocTitle.TabIndex = 1;
            // 
            // Wizard_ViewerDocumentSettings_lblDocTitle
            // 
            this.Wizard_ViewerDocumentSettings_lblDocTitle.AutoSize = true;
            this.Wizard_ViewerDocumentSettings_lblDocTitle.ForeColor = System.Drawing.Color.Black;
            this.Wizard_ViewerDocumentSettings_lblDocTitle.Location = new System.Drawing.Point(9, 18);
            this.Wizard_ViewerDocumentSettings_lblDocTitle.Name = "Wizard_ViewerDocumentSettings_lblDocTitle";
            this.Wizard_ViewerDocumentSettings_lblDocTitle.Size = new System.Drawing.Size(34, 13);
            this.Wizard_ViewerDocumentSettings_lblDocTitle.TabIndex = 0;
            this.Wizard_ViewerDocumentSettings_lblDocTitle.Text = "Title :";
            // 
            // tabViewerToolbarSettings
            // 
            this.tabViewerToolbarSettings.BackColor = System.Drawing.Color.White;
            this.tabViewerToolbarSettings.Controls.Add(this.groupBox3);
            this.tabViewerToolbarSettings.Controls.Add(this.groupBox1);
            this.tabViewerToolbarSettings.Controls.Add(this.panel3);
            this.tabViewerToolbarSettings.Controls.Add(this.groupBox5);
            this.tabViewerToolbarSettings.Controls.Add(this.groupBox2);
            this.tabViewerToolbarSettings.Controls.Add(this.groupBox4);
            this.tabViewerToolbarSettings.Location = new System.Drawing.Point(4, 28);
            this.tabViewerToolbarSettings.Name = "tabViewerToolbarSettings";
            this.tabViewerToolbarSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabViewerToolbarSettings.Size = new System.Drawing.Size(731, 461);
            this.tabViewerToolbarSettings.TabIndex = 1;
            this.tabViewerToolbarSettings.Text = "ViewerToolbarSettings";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.White;
            this.groupBox3.Controls.Add(this.Wizard_ViewerSettings_chkenableTOC);
            this.groupBox3.Controls.Add(this.Wizard_ViewerDocumentSettings_lstBoxfirsttocpage);
            this.groupBox3.Controls.Add(this.Wizard_ViewerDocumentSettings_lblfirsttocpage);
            this.groupBox3.Location = new System.Drawing.Point(6, 321);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(371, 112);
            this.groupBox3.TabIndex = 32;
            this.groupBox3.TabStop = false;
            // 
            // Wizard_ViewerSettings_chkenableTOC
            // 
            this.Wizard_ViewerSettings_chkenableTOC.AutoSize = true;
            this.Wizard_ViewerSettings_chkenableTOC.ForeColor = System.Drawing.Color.Black;
            this.Wizard_ViewerSettings_chkenableTOC.Location = new System.Drawing.Point(6, 20);
            this.Wizard_ViewerSettings_chkenableTOC.Name = "Wizard_ViewerSettings_chkenableTOC";
            this.Wizard_ViewerSettings_chkenableTOC.Size = new System.Drawing.Size(78, 17);
            this.Wizard_ViewerSettings_chkenableTOC.TabIndex = 11;
            this.Wizard_ViewerSettings_chkenableTOC.Text = "Enable Toc";
            this.Wizard_ViewerSettings_chkenableTOC.UseVisualStyleBackColor = true;
            this.Wizard_ViewerSettings_chkenableTOC.CheckedChanged += new System.EventHandler(this.Wizard_ViewerSettings_chkenableTOC_CheckedChanged);
            // 
            // Wizard_ViewerDocumentSettings_lstBoxfirsttocpage
            // 
            this.Wizard_ViewerDocumentSettings_lstBoxfirsttocpage.ForeColor = System.Drawing.Color.Black;
            this.Wizard_ViewerDocumentSettings_lstBoxfirsttocpage.FormattingEnabled = true;
            this.Wizard_ViewerDocumentSettings_lstBoxfirsttocpage.IntegralHeight = false;
            this.Wizard_ViewerDocumentSettings_lstBoxfirsttocpage.Location = new System.Drawing.Point(209, 50);
            this.Wizard_ViewerDocumentSettings_lstBoxfirsttocpage.Name = "Wizard_ViewerDocumentSettings_lstBoxfirsttocpage";
            this.Wizard_ViewerDocumentSettings_lstBoxfirsttocpage.ScrollAlwaysVisible = true;
            this.Wizard_ViewerDocumentSettings_lstBoxfirsttocpage.Size = new System.Drawing.Size(131, 30);
            this.Wizard_ViewerDocumentSettings_lstBoxfirsttocpage.TabIndex = 31;
            // 
            // Wizard_ViewerDocumentSettings_lblfirsttocpage
            // 
            this.Wizard_ViewerDocumentSettings_lblfirsttocpage.AutoSize = true;
            this.Wizard_ViewerDocumentSettings_lblfirsttocpage.ForeColor = System.Drawing.Color.Black;
            this.Wizard_ViewerDocumentSettings_lblfirsttocpage.Location = new System.Drawing.Point(10, 52);
            this.Wizard_ViewerDocumentSettings_lblfirsttocpage.Name = "Wizard_ViewerDocumentSettings_lblfirsttocpage";
            this.Wizard_ViewerDocumentSettings_lblfirsttocpage.Size = new System.Drawing.Size(120, 13);
            this.Wizard_ViewerDocumentSettings_lblfirsttocpage.TabIndex = 30;
            this.Wizard_ViewerDocumentSettings_lblfirsttocpage.Text = "Table of content page :";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.Wizard_ViewerSettings_chkenableoffline);
            this.groupBox1.Controls.Add(this.Wizard_ViewerSettings_chkenableAddThis);
            this.groupBox1.Controls.Add(this.Wizard_ViewerSettings_chkenablesend);
            this.groupBox1.Controls.Add(this.Wizard_ViewerSettings_chkenablesound);
            this.groupBox1.Location = new System.Drawing.Point(6, 173);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(371, 79);
            this.groupBox1.TabIndex = 29;
            this.groupBox1.TabStop = false;
            // 
            // Wizard_ViewerSettings_chkenableoffline
            // 
            this.Wizard_ViewerSettings_chkenableoffline.AutoSize = true;
            this.Wizard_ViewerSettings_chkenableoffline.ForeColor = System.Drawing.Color.Black;
            this.Wizard_ViewerSettings_chkenableoffline.Location = new System.Drawing.Point(199, 20);
            this.Wizard_ViewerSettings_chkenableoffline.Name = "Wizard_ViewerSettings_chkenableoffline";
            this.Wizard_ViewerSettings_chkenableoffline.Size = new System.Drawing.Size(130, 17);
            this.Wizard_ViewerSettings_chkenableoffline.TabIndex = 2;
            this.Wizard_ViewerSettings_chkenableoffline.Text = "Enable Download PDF";
            this.Wizard_ViewerSettings_chkenableoffline.UseVisualStyleBackColor = true;
            // 
            // Wizard_ViewerSettings_chkenableAddThis
            // 
            this.Wizard_ViewerSettings_chkenableAddThis.AutoSize = true;
            this.Wizard_ViewerSettings_chkenableAddThis.ForeColor = System.Drawing.Color.Black;
            this.Wizard_ViewerSettings_chkenableAddThis.Location = new System.Drawing.Point(199, 56);
            this.Wizard_ViewerSettings_chkenableAddThis.Name = "Wizard_ViewerSettings_chkenableAddThis";
            this.Wizard_ViewerSettings_chkenableAddThis.Size = new System.Drawing.Size(137, 17);
            this.Wizard_ViewerSettings_chkenableAddThis.TabIndex = 16;
            this.Wizard_ViewerSettings_chkenableAddThis.Text = "Enable Add This Button";
            this.Wizard_ViewerSettings_chkenableAddThis.UseVisualStyleBackColor = true;
            // 
            // Wizard_ViewerSettings_chkenablesend
            // 
            this.Wizard_ViewerSettings_chkenablesend.AutoSize = true;
            this.Wizard_ViewerSettings_chkenablesend.ForeColor = System.Drawing.Color.Black;
            this.Wizard_ViewerSettings_chkenablesend.Location = new System.Drawing.Point(6, 56);
            this.Wizard_ViewerSettings_chkenablesend.Name = "Wizard_ViewerSettings_chkenablesend";
            this.Wizard_ViewerSettings_chkenablesend.Size = new System.Drawing.Size(85, 17);
            this.Wizard_ViewerSettings_chkenablesend.TabIndex = 3;
            this.Wizard_ViewerSettings_chkenablesend.Text = "Enable Send";
            this.Wizard_ViewerSettings_chkenablesend.UseVisualStyleBackColor = true;
            // 
            // Wizard_ViewerSettings_chkenablesound
            // 
            this.Wizard_ViewerSettings_chkenablesound.AutoSize = true;
            this.Wizard_ViewerSettings_chkenablesound.ForeColor = System.Drawing.Color.Black;
            this.Wizard_ViewerSettings_chkenablesound.Location = new System.Drawing.Point(6, 20);
            this.Wizard_ViewerSettings_chkenablesound.Name = "Wizard_ViewerSettings_chkenablesound";
            this.Wizard_ViewerSettings_chkenablesound.Size = new System.Drawing.Size(91, 17);
            this.Wizard_ViewerSettings_chkenablesound.TabIndex = 1;
            this.Wizard_ViewerSettings_chkenablesound.Text = "Enable Sound";
            this.Wizard_ViewerSettings_chkenablesound.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Black;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.wizard_ViewerToolbarSettings);
            this.panel3.Location = new System.Drawing.Point(385, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(341, 452);
            this.panel3.TabIndex = 28;
            // 
            // wizard_ViewerToolbarSettings
            // 
            this.wizard_ViewerToolbarSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizard_ViewerToolbarSettings.Location = new System.Drawing.Point(0, 0);
            this.wizard_ViewerToolbarSettings.MinimumSize = new System.Drawing.Size(20, 20);
            this.wizard_ViewerToolbarSettings.Name = "wizard_ViewerToolbarSettings";
            this.wizard_ViewerToolbarSettings.Size = new System.Drawing.Size(339, 450);
            this.wizard_ViewerToolbarSettings.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.White;
            this.groupBox5.Controls.Add(this.Wizard_ViewerSettings_chkenablehelp);
            this.groupBox5.Controls.Add(this.Wizard_ViewerSettings_chkenablenotes);
            this.groupBox5.Controls.Add(this.Wizard_ViewerSettings_chkenableprint);
            this.groupBox5.Controls.Add(this.Wizard_ViewerSettings_chkenabletools);
            this.groupBox5.Location = new System.Drawing.Point(6, 85);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(371, 79);
            this.groupBox5.TabIndex = 17;
            this.groupBox5.TabStop = false;
            // 
            // Wizard_ViewerSettings_chkenablehelp
            // 
            this.Wizard_ViewerSettings_chkenablehelp.AutoSize = true;
            this.Wizard_ViewerSettings_chkenablehelp.ForeColor = System.Drawing.Color.Black;
            this.Wizard_ViewerSettings_chkenablehelp.Location = new System.Drawing.Point(6, 57);
            this.Wizard_ViewerSettings_chkenablehelp.Name = "Wizard_ViewerSettings_chkenablehelp";
            this.Wizard_ViewerSettings_chkenablehelp.Size = new System.Drawing.Size(82, 17);
            this.Wizard_ViewerSettings_chkenablehelp.TabIndex = 10;
            this.Wizard_ViewerSettings_chkenablehelp.Text = "Enable Help";
            this.Wizard_ViewerSettings_chkenablehelp.UseVisualStyleBackColor = true;
            // 
            // Wizard_ViewerSettings_chkenablenotes
            // 
            this.Wizard_ViewerSettings_chkenablenotes.AutoSize = true;
            this.Wizard_ViewerSettings_chkenablenotes.ForeColor = System.Drawing.Color.Black;
            this.Wizard_ViewerSettings_chkenablenotes.Location = new System.Drawing.Point(6, 23);
            this.Wizard_ViewerSettings_chkenablenotes.Name = "Wizard_ViewerSettings_chkenablenotes";
            this.Wizard_ViewerSettings_chkenablenotes.Size = new System.Drawing.Size(89, 17);
            this.Wizard_ViewerSettings_chkenablenotes.TabIndex = 6;
            this.Wizard_ViewerSettings_chkenablenotes.Text = "Enable Notes";
            this.Wizard_ViewerSettings_chkenablenotes.UseVisualStyleBackColor = true;
            // 
            // Wizard_ViewerSettings_chkenableprint
            // 
            this.Wizard_ViewerSettings_chkenableprint.AutoSize = true;
            this.Wizard_ViewerSettings_chkenableprint.ForeColor = System.Drawing.Color.Black;
            this.Wizard_ViewerSettings_chkenableprint.Location = new System.Drawing.Point(199, 57);
            this.Wizard_ViewerSettings_chkenableprint.Name = "Wizard_ViewerSettings_chkenableprint";
            this.Wizard_ViewerSettings_chkenableprint.Size = new System.Drawing.Size(83, 17);
            this.Wizard_ViewerSettings_chkenableprint.TabIndex = 0;
            this.Wizard_ViewerSettings_chkenableprint.Text = "Enable Print";
            this.Wizard_ViewerSettings_chkenableprint.UseVisualStyleBackColor = true;
            // 
            // Wizard_ViewerSettings_chkenabletools
            // 
            this.Wizard_ViewerSettings_chkenabletools.AutoSize = true;
            this.Wizard_ViewerSettings_chkenabletools.ForeColor = System.Drawing.Color.Black;
            this.Wizard_ViewerSettings_chkenabletools.Location = new System.Drawing.Point(199, 23);
            this.Wizard_ViewerSettings_chkenabletools.Name = "Wizard_ViewerSettings_chkenabletools";
            this.Wizard_ViewerSettings_chkenabletools.Size = new System.Drawing.Size(86, 17);
            this.Wizard_ViewerSettings_chkenabletools.TabIndex = 7;
            this.Wizard_ViewerSettings_chkenabletools.Text = "Enable Tools";
            this.Wizard_ViewerSettings_chkenabletools.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.White;
            this.groupBox2.Controls.Add(this.Wizard_ViewerSettings_chkenableShadow);
            this.groupBox2.Location = new System.Drawing.Point(6, 261);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(371, 51);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            // 
            // Wizard_ViewerSettings_chkenableShadow
            // 
            this.Wizard_ViewerSettings_chkenableShadow.AutoSize = true;
            this.Wizard_ViewerSettings_chkenableShadow.ForeColor = System.Drawing.Color.Black;
            this.Wizard_ViewerSettings_chkenableShadow.Location = new System.Drawing.Point(6, 20);
            this.Wizard_ViewerSettings_chkenableShadow.Name = "Wizard_ViewerSettings_chkenableShadow";
            this.Wizard_ViewerSettings_chkenableShadow.Size = new System.Drawing.Size(99, 17);
            this.Wizard_ViewerSettings_chkenableShadow.TabIndex = 17;
            this.Wizard_ViewerSettings_chkenableShadow.Text = "Enable Shadow";
            this.Wizard_ViewerSettings_chkenableShadow.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.White;
            this.groupBox4.Controls.Add(this.Wizard_ViewerSettings_chkFullScreen);
            this.groupBox4.Controls.Add(this.Wizard_ViewerSettings_chkenablesearch);
            this.groupBox4.Controls.Add(this.Wizard_ViewerSettings_chkenablethumnails);
            this.groupBox4.Controls.Add(this.Wizard_ViewerSettings_chkenablebookmarks);
            this.groupBox4.Location = new System.Drawing.Point(6, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(371, 72);
            this.groupBox4.TabIndex = 12;
            this.groupBox4.TabStop = false;
            // 
            // Wizard_ViewerSettings_chkFullScreen
            // 
            this.Wizard_ViewerSettings_chkFullScreen.AutoSize = true;
            this.Wizard_ViewerSettings_chkFullScreen.ForeColor = System.Drawing.Color.Black;
            this.Wizard_ViewerSettings_chkFullScreen.Location = new System.Drawing.Point(6, 19);
            this.Wizard_ViewerSettings_chkFullScreen.Name = "Wizard_ViewerSettings_chkFullScreen";
            this.Wizard_ViewerSettings_chkFullScreen.Size = new System.Drawing.Size(101, 17);
            this.Wizard_ViewerSettings_chkFullScreen.TabIndex = 1;
            this.Wizard_ViewerSettings_chkFullScreen.Text = "Show fullscreen";
            this.Wizard_ViewerSettings_chkFullScreen.UseVisualStyleBackColor = true;
            // 
            // Wizard_ViewerSettings_chkenablesearch
            // 
            this.Wizard_ViewerSettings_chkenablesearch.AutoSize = true;
            this.Wizard_ViewerSettings_chkenablesearch.ForeColor = System.Drawing.Color.Black;
            this.Wizard_ViewerSettings_chkenablesearch.Location = new System.Drawing.Point(6, 52);
            this.Wizard_ViewerSettings_chkenablesearch.Name = "Wizard_ViewerSettings_chkenablesearch";
            this.Wizard_ViewerSettings_chkenablesearch.Size = new System.Drawing.Size(94, 17);
            this.Wizard_ViewerSettings_chkenablesearch.TabIndex = 4;
            this.Wizard_ViewerSettings_chkenablesearch.Text = "Enable Search";
            this.Wizard_ViewerSettings_chkenablesearch.UseVisualStyleBackColor = true;
            // 
            // Wizard_ViewerSettings_chkenablethumnails
            // 
            this.Wizard_ViewerSettings_chkenablethumnails.AutoSize = true;
            this.Wizard_ViewerSettings_chkenablethumnails.ForeColor = System.Drawing.Color.Black;
            this.Wizard_ViewerSettings_chkenablethumnails.Location = new System.Drawing.Point(199, 19);
            this.Wizard_ViewerSettings_chkenablethumnails.Name = "Wizard_ViewerSettings_chkenablethumnails";
            this.Wizard_ViewerSettings_chkenablethumnails.Size = new System.Drawing.Size(114, 17);
            this.Wizard_ViewerSettings_chkenablethumnails.TabIndex = 8;
            this.Wizard_ViewerSettings_chkenablethumnails.Text = "Enable Thumbnails";
            this.Wizard_ViewerSettings_chkenablethumnails.UseVisualStyleBackColor = true;
            // 
            // Wizard_ViewerSettings_chkenablebookmarks
            // 
            this.Wizard_ViewerSettings_chkenablebookmarks.AutoSize = true;
            this.Wizard_ViewerSettings_chkenablebookmarks.ForeColor = System.Drawing.Color.Black;
            this.Wizard_ViewerSettings_chkenablebookmarks.Location = new System.Drawing.Point(199, 52);
            this.Wizard_ViewerSettings_chkenablebookmarks.Name = "Wizard_ViewerSettings_chkenablebookmarks";
            this.Wizard_ViewerSettings_chkenablebookmarks.Size = new System.Drawing.Size(112, 17);
            this.Wizard_ViewerSettings_chkenablebookmarks.TabIndex = 5;
            this.Wizard_ViewerSettings_chkenablebookmarks.Text = "Enable Bookmarks";
            this.Wizard_ViewerSettings_chkenablebookmarks.UseVisualStyleBackColor = true;
            // 
            // tabViewerOtherSettings
            // 
            this.tabViewerOtherSettings.BackColor = System.Drawing.Color.FromArgb(50, 68, 82);
            this.tabViewerOtherSettings.Location = new System.Drawing.Point(4, 28);
            this.tabViewerOtherSettings.Name = "tabViewerOtherSettings";
            this.tabViewerOtherSettings.Size = new System.Drawing.Size(731, 461);
            this.tabViewerOtherSettings.TabIndex = 3;
            this.tabViewerOtherSettings.Text = "ViewerOtherSettings";
            // 
            // tabPageTemp
            // 
            this.tabPageTemp.BackColor = System.Drawing.Color.FromArgb(81, 183, 216);
            this.tabPageTemp.Location = new System.Drawing.Point(4, 28);
            this.tabPageTemp.Name = "tabPageTemp";
            this.tabPageTemp.Size = new System.Drawing.Size(731, 461);
            this.tabPageTemp.TabIndex = 4;
            this.tabPageTemp.Text = "tempTab";
            // 
            // frmCreateWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(86, 86, 86);
            this.BackgroundImage = global::ePaper.Properties.Resources.background;
            this.ClientSize = new System.Drawing.Size(1020, 659);
            this.ControlBox = false;
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.panel2);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCreateWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmCreateWizard_Load);
            this.grpBooksizeText.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.grpCustomSetting.ResumeLayout(false);
            this.grpCustomSetting.PerformLayout();
            this.grpBrowserScreen.ResumeLayout(false);
            this.grpBrowserScreen.PerformLayout();
            this.grpFullscreenPop.ResumeLayout(false);
            this.grpFullscreenPop.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tabCtrlWizard.ResumeLayout(false);
            this.tabCreateeMag.ResumeLayout(false);
            this.pnlCreateEmagWizard.ResumeLayout(false);
            this.tabViewerDocumentSetting.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.grpBoxSkin.ResumeLayout(false);
            this.grpBoxSkin.PerformLayout();
            this.grpBoxInterfacePreset.ResumeLayout(false);
            this.grpBoxInterfacePreset.PerformLayout();
            this.tabViewerToolbarSettings.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpBooksizeText;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.VScrollBar vScrollBar3;
        private System.Windows.Forms.GroupBox grpCustomSetting;
        private System.Windows.Forms.TextBox txtAreaH;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAreaW;
        private System.Windows.Forms.Label lblBookArea;
        private System.Windows.Forms.RadioButton rdbCustomSize;
        private System.Windows.Forms.GroupBox grpBrowserScreen;
        private System.Windows.Forms.ComboBox cmbBrowserScreenResolution;
        private System.Windows.Forms.Label lblOptimizeforScreenResolution;
        private System.Windows.Forms.RadioButton rdbStandardBrowser;
        private System.Windows.Forms.GroupBox grpFullscreenPop;
        private System.Windows.Forms.ComboBox cmbScreenResolution;
        private System.Windows.Forms.Label lblOptimizeforscreen;
        private System.Windows.Forms.RadioButton rdbFullScreenPopup;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrevious;
        private WizardPages tabCtrlWizard;
        private System.Windows.Forms.TabPage tabCreateeMag;
        private System.Windows.Forms.Panel pnlCreateEmagWizard;
        private System.Windows.Forms.WebBrowser wizard_CreateWizard;
        private System.Windows.Forms.TabPage tabViewerDocumentSetting;
        private System.Windows.Forms.WebBrowser wizard_ViewerDocumentSetting;
        private System.Windows.Forms.GroupBox grpBoxInterfacePreset;
        private System.Windows.Forms.TextBox Wizard_ViewerDocumentSettings_txtDocTitle;
        private System.Windows.Forms.Label Wizard_ViewerDocumentSettings_lblDocTitle;
        private System.Windows.Forms.TabPage tabViewerToolbarSettings;
        private System.Windows.Forms.CheckBox Wizard_ViewerSettings_chkenablethumnails;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox Wizard_ViewerSettings_chkenableTOC;
        private System.Windows.Forms.CheckBox Wizard_ViewerSettings_chkenablesearch;
        private System.Windows.Forms.CheckBox Wizard_ViewerSettings_chkenablehelp;
        private System.Windows.Forms.CheckBox Wizard_ViewerSettings_chkenablebookmarks;
        private System.Windows.Forms.CheckBox Wizard_ViewerSettings_chkenablenotes;
        private System.Windows.Forms.CheckBox Wizard_ViewerSettings_chkenabletools;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox Wizard_ViewerSettings_chkenableprint;
        private System.Windows.Forms.CheckBox Wizard_ViewerSettings_chkenablesound;
        private System.Windows.Forms.CheckBox Wizard_ViewerSettings_chkenableoffline;
        private System.Windows.Forms.CheckBox Wizard_ViewerSettings_chkenablesend;
        private System.Windows.Forms.WebBrowser wizard_ViewerToolbarSettings;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox Wizard_ViewerSettings_chkFullScreen;
        private System.Windows.Forms.TabPage tabViewerOtherSettings;
        private System.Windows.Forms.TabPage tabPageTemp;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox Wizard_ViewerDocumentSettings_txtDocPublication;
        private System.Windows.Forms.Label Wizard_ViewerDocumentSettings_lblDocPublication;
        private System.Windows.Forms.GroupBox grpBoxSkin;
        private System.Windows.Forms.TextBox Wizard_ViewerDocumentSettings_txtDocPublisher;
        private System.Windows.Forms.Label Wizard_ViewerDocumentSettings_lblDocPublisher;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox Wizard_ViewerOtherSettings_cmbLanguage;
        private System.Windows.Forms.Label Wizard_ViewerOtherSettings_lblLanguage;
        private System.Windows.Forms.CheckBox Wizard_ViewerSettings_chkenableAddThis;
        private System.Windows.Forms.TextBox txtGAaccount;
        private System.Windows.Forms.Label lblGAaccount;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Label lblMiniFlipperNote;
        private System.Windows.Forms.Label lblFlipperEmbedingText;
        private System.Windows.Forms.Label lblMiniFlipperSettings;
        private System.Windows.Forms.Label lblMiniFlipperLink;
        private System.Windows.Forms.TextBox txtEmbedCode;
        private System.Windows.Forms.TextBox txtMiniFliperURL;
        private System.Windows.Forms.Button btnChange;
        private System.Windows.Forms.TextBox txtxBaseFolder;
        private System.Windows.Forms.Label lblFlipperFolder;
        private System.Windows.Forms.CheckBox Wizard_ViewerSettings_chkenableShadow;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox Wizard_ViewerSettings_chkenablepagenumbers;
        private System.Windows.Forms.CheckBox Wizard_ViewerSettings_chkenableTranslate;
        private System.Windows.Forms.CheckBox Wizard_ViewerSettings_chkenablecart;
        private System.Windows.Forms.CheckBox Wizard_ViewerSettings_chkenableWishList;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ListBox Wizard_ViewerDocumentSettings_lstBoxfirsttocpage;
        private System.Windows.Forms.Label Wizard_ViewerDocumentSettings_lblfirsttocpage;
    }
}
