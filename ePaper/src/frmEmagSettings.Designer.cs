namespace ePaper
{
    partial class frmEmagSettings
    {
        /// <summary>
        /// Creates the settings tabs and wires their handlers; the control fields are declared in
        /// frmEmagSettings.cs.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControleMagSettings = new System.Windows.Forms.TabControl();
            this.tabGenerealSettings = new System.Windows.Forms.TabPage();
            this.tabSkin = new System.Windows.Forms.TabPage();
            this.tabLinks = new System.Windows.Forms.TabPage();
            this.tabMenus = new System.Windows.Forms.TabPage();
            this.Settings_ViewerSettings_tabPreview = new System.Windows.Forms.TabPage();
            this.Settings_btnBack = new System.Windows.Forms.Button();
            this.Settings_btnFinish = new System.Windows.Forms.Button();
            this.grpBoxInterfacePreset = new System.Windows.Forms.GroupBox();
            this.Settings_GeneralSettings_lblDocTitle = new System.Windows.Forms.Label();
            this.Settings_GeneralSettings_txtDocTitle = new System.Windows.Forms.TextBox();
            this.Settings_GeneralSettings_lblDocPublisher = new System.Windows.Forms.Label();
            this.Settings_GeneralSettings_txtDocPublisher = new System.Windows.Forms.TextBox();
            this.Settings_GeneralSettings_lblDocPublication = new System.Windows.Forms.Label();
            this.Settings_GeneralSettings_txtDocPublication = new System.Windows.Forms.TextBox();
            this.lblPublicationURL = new System.Windows.Forms.Label();
            this.txtPublicationURL = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Settings_GeneralSettings_lblLanguage = new System.Windows.Forms.Label();
            this.Settings_GeneralSettings_cmbLanguage = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblExport = new System.Windows.Forms.Label();
            this.Settings_GeneralSettings_rdbExportToHtml = new System.Windows.Forms.RadioButton();
            this.Settings_GeneralSettings_rdbExportToWindows = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Settings_GeneralSettings_lblIntroductionPage = new System.Windows.Forms.Label();
            this.Settings_GeneralSettings_rdbDefaultIntro = new System.Windows.Forms.RadioButton();
            this.Settings_GeneralSettings_rdbUseIntro = new System.Windows.Forms.RadioButton();
            this.Settings_GeneralSettings_rdbNoIntro = new System.Windows.Forms.RadioButton();
            this.Settings_GeneralSettings_txtIntroPage = new System.Windows.Forms.TextBox();
            this.btn_BRWS_IntroductionImage = new System.Windows.Forms.Button();
            this.Settings_GeneralSettings_chkBoxDefaultIntroduction = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.Settings_GeneralSettings_lblfirsttocpage = new System.Windows.Forms.Label();
            this.Settings_GeneralSettings_lstBoxfirsttocpage = new System.Windows.Forms.ListBox();
            this.Settings_GeneralSettings_lblZoomfactor = new System.Windows.Forms.Label();
            this.Settings_GeneralSettings_lstBoxZoomSpeed = new System.Windows.Forms.ListBox();
            this.Settings_GeneralSettings_lblCacheSize = new System.Windows.Forms.Label();
            this.Settings_GeneralSettings_lsBoxCacheSize = new System.Windows.Forms.ListBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.Settings_GeneralSettings_lstBoxLinkGhostingTimer = new System.Windows.Forms.ListBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lblPublisherLogo = new System.Windows.Forms.Label();
            this.txtPublisherLogo = new System.Windows.Forms.TextBox();
            this.btn_BRWS_PublisherImage = new System.Windows.Forms.Button();
            this.Settings_ViewerSettings_chkenablePublisherLogo = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.lblGAaccount = new System.Windows.Forms.Label();
            this.txtGAaccount = new System.Windows.Forms.TextBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.Settings_GeneralSettings_chkBoxAdvSettings = new System.Windows.Forms.CheckBox();
            this.lblAdvertisementURL = new System.Windows.Forms.Label();
            this.txtAdvURL = new System.Windows.Forms.TextBox();
            this.lblAdvWidth = new System.Windows.Forms.Label();
            this.txtAdvW = new System.Windows.Forms.TextBox();
            this.lblAdvHeight = new System.Windows.Forms.Label();
            this.txtAdvH = new System.Windows.Forms.TextBox();
            this.lblAdvPosition = new System.Windows.Forms.Label();
            this.rdbAdvTop = new System.Windows.Forms.RadioButton();
            this.rdbAdvBottom = new System.Windows.Forms.RadioButton();
            this.rdbAdvLeft = new System.Windows.Forms.RadioButton();
            this.rdbAdvRight = new System.Windows.Forms.RadioButton();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.lblMiniFlipperSettings = new System.Windows.Forms.Label();
            this.lblFlipperFolder = new System.Windows.Forms.Label();
            this.txtxBaseFolder = new System.Windows.Forms.TextBox();
            this.lblMiniFlipperLink = new System.Windows.Forms.Label();
            this.txtMiniFliperURL = new System.Windows.Forms.TextBox();
            this.btnChange = new System.Windows.Forms.Button();
            this.lblFlipperEmbedingText = new System.Windows.Forms.Label();
            this.txtEmbedCode = new System.Windows.Forms.TextBox();
            this.lblMiniFlipperNote = new System.Windows.Forms.Label();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.ddlSkin = new System.Windows.Forms.ComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.lblEditionResolution = new System.Windows.Forms.Label();
            this.Settings_rdbLowResolution = new System.Windows.Forms.RadioButton();
            this.Settings_rdbMediumResolution = new System.Windows.Forms.RadioButton();
            this.Settings_rdbHighResolution = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.WebBrowserGeneralSettings = new System.Windows.Forms.WebBrowser();
            this.Settings_SkinSettings_grpBoxColor = new System.Windows.Forms.GroupBox();
            this.Settings_SkinSettings_lblToolbarColor = new System.Windows.Forms.Label();
            this.Settings_SkinSettings_btnToolbarColor = new System.Windows.Forms.Button();
            this.Settings_SkinSettings_lblButtonsColor = new System.Windows.Forms.Label();
            this.Settings_SkinSettings_btnButtonsColor = new System.Windows.Forms.Button();
            this.Settings_SkinSettings_lblTextColor = new System.Windows.Forms.Label();
            this.Settings_SkinSettings_btnTextColor = new System.Windows.Forms.Button();
            this.Settings_SkinSettings_lblLoaderColor = new System.Windows.Forms.Label();
            this.Settings_SkinSettings_btnLoaderColor = new System.Windows.Forms.Button();
            this.Settings_SkinSettings_lblBackgroundColor = new System.Windows.Forms.Label();
            this.Settings_SkinSettings_btnBackgroundColor = new System.Windows.Forms.Button();
            this.Settings_SkinSettings_lblFooterColor = new System.Windows.Forms.Label();
            this.Settings_SkinSettings_btnFooterColor = new System.Windows.Forms.Button();
            this.Settings_SkinSettings_chkShowFooter = new System.Windows.Forms.CheckBox();
            this.grpBoxCover = new System.Windows.Forms.GroupBox();
            this.Settings_SkinSettings_chkBackgroundImage = new System.Windows.Forms.CheckBox();
            this.Settings_SkinSettings_BackgroundImage = new System.Windows.Forms.Label();
            this.Settings_SkinSettings_txtBackgroundImage = new System.Windows.Forms.TextBox();
            this.btn_BRWS_BackgroundImage = new System.Windows.Forms.Button();
            this.Settings_SkinSettings_rdbTile = new System.Windows.Forms.RadioButton();
            this.Settings_SkinSettings_rdbStretch = new System.Windows.Forms.RadioButton();
            this.Settings_SkinSettings_rdbAlign = new System.Windows.Forms.RadioButton();
            this.Settings_SkinSettings_lblHalign = new System.Windows.Forms.Label();
            this.Settings_SkinSettings_lstBoxHalign = new System.Windows.Forms.ListBox();
            this.Settings_SkinSettings_lblValign = new System.Windows.Forms.Label();
            this.Settings_SkinSettings_lstBoxValign = new System.Windows.Forms.ListBox();
            this.Settings_SkinSettings_lblHoffset = new System.Windows.Forms.Label();
            this.Settings_SkinSettings_lstBoxHOffset = new System.Windows.Forms.ListBox();
            this.Settings_SkinSettings_lblVoffset = new System.Windows.Forms.Label();
            this.Settings_SkinSettings_lstBoxVOffset = new System.Windows.Forms.ListBox();
            this.Settings_SkinSettings_lblNote1 = new System.Windows.Forms.Label();
            this.Settings_SkinSettings_lblNote2 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.Settings_SkinSettings_lblEditionTitle = new System.Windows.Forms.Label();
            this.Settings_SkinSettings_txtEditionTitle = new System.Windows.Forms.TextBox();
            this.Settings_SkinSettings_chkIndexBySE = new System.Windows.Forms.CheckBox();
            this.Settings_SkinSettings_lblSENote = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Settings_SkinSettings_webBrowserSkin = new System.Windows.Forms.WebBrowser();
            this.Settings_TabLinks_dgvLinks = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Settings_TabLinks_webBrwserLinks = new System.Windows.Forms.WebBrowser();
            this.tabFeatures = new System.Windows.Forms.TabControl();
            this.Settings_ViewerSettings_tabFeatures = new System.Windows.Forms.TabPage();
            this.Settings_ViewerSettings_tabAdvance = new System.Windows.Forms.TabPage();
            this.Settings_ViewerSettings_tabEmailSettings = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblViewToolBarOptions = new System.Windows.Forms.Label();
            this.Settings_ViewerSettings_chkenablepagenumbers = new System.Windows.Forms.CheckBox();
            this.Settings_ViewerSettings_chkenablethumnails = new System.Windows.Forms.CheckBox();
            this.Settings_ViewerSettings_chkenablecart = new System.Windows.Forms.CheckBox();
            this.Settings_ViewerSettings_chkenableWishList = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.Settings_ViewerSettings_chkenablesearch = new System.Windows.Forms.CheckBox();
            this.Settings_ViewerSettings_chkenablebookmarks = new System.Windows.Forms.CheckBox();
            this.Settings_ViewerSettings_chkenablenotes = new System.Windows.Forms.CheckBox();
            this.Settings_ViewerSettings_chkenabletools = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.Settings_ViewerSettings_chkenableprint = new System.Windows.Forms.CheckBox();
            this.Settings_ViewerSettings_chkenablesound = new System.Windows.Forms.CheckBox();
            this.Settings_ViewerSettings_chkenableoffline = new System.Windows.Forms.CheckBox();
            this.Settings_ViewerSettings_chkenablesend = new System.Windows.Forms.CheckBox();
            this.Settings_ViewerSettings_chkenableTranslate = new System.Windows.Forms.CheckBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.lblThumbnailViewerSettings = new System.Windows.Forms.Label();
            this.lblThumbWidth = new System.Windows.Forms.Label();
            this.Settings_ViewerSettings_txtThumbWidth = new System.Windows.Forms.MaskedTextBox();
            this.ThumbWidthText = new System.Windows.Forms.Label();
            this.lblThumbHeigth = new System.Windows.Forms.Label();
            this.Settings_ViewerSettings_ThumbHeight = new System.Windows.Forms.MaskedTextBox();
            this.lblThumbHeigthText = new System.Windows.Forms.Label();
            this.lblMargin = new System.Windows.Forms.Label();
            this.Settings_ViewerSettings_txtMargin = new System.Windows.Forms.MaskedTextBox();
            this.lblMarginText = new System.Windows.Forms.Label();
            this.lblBackgroundAlpha = new System.Windows.Forms.Label();
            this.Settings_ViewerSettings_txtBackgroungAlpha = new System.Windows.Forms.MaskedTextBox();
            this.ThumbholderX = new System.Windows.Forms.Label();
            this.Settings_ViewerSettings_txtThumbholderX = new System.Windows.Forms.MaskedTextBox();
            this.lblBorderColor = new System.Windows.Forms.Label();
            this.Settings_ViewerSettings_btnThubnailBorderColor = new System.Windows.Forms.Button();
            this.lblPageNumberColor = new System.Windows.Forms.Label();
            this.Settings_ViewerSettings_btnPageNoColor = new System.Windows.Forms.Button();
            this.lblScrollerSpeed = new System.Windows.Forms.Label();
            this.Settings_ViewerSettings_lstBoxScrollerSpeed = new System.Windows.Forms.ListBox();
            this.lblBorderWidth = new System.Windows.Forms.Label();
            this.Settings_ViewerSettings_lstBoxBorderWidth = new System.Windows.Forms.ListBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.lblTOCtype = new System.Windows.Forms.Label();
            this.rdbTOCGotoPage = new System.Windows.Forms.RadioButton();
            this.rdbTOCIndex = new System.Windows.Forms.RadioButton();
            this.rdbTOCDisable = new System.Windows.Forms.RadioButton();
            this.Settings_ViewerSettings_chkenableTOC = new System.Windows.Forms.CheckBox();
            this.Settings_ViewerSettings_chkenableContents = new System.Windows.Forms.CheckBox();
            this.dgvTOC = new System.Windows.Forms.DataGridView();
            this.btnAddTOC = new System.Windows.Forms.Button();
            this.btnDeleteTOC = new System.Windows.Forms.Button();
            this.btnMoveUp = new System.Windows.Forms.Button();
            this.btnMoveDown = new System.Windows.Forms.Button();
            this.btnClearAllTOC = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.WebBrowserViewerFeatures = new System.Windows.Forms.WebBrowser();
            this.Settings_ViewerSettings_chkenableAddThis = new System.Windows.Forms.CheckBox();
            this.Settings_ViewerSettings_chkFullScreen = new System.Windows.Forms.CheckBox();
            this.Settings_ViewerSettings_chkenableShadow = new System.Windows.Forms.CheckBox();
            this.Settings_ViewerSettings_chkenablezoomImages = new System.Windows.Forms.CheckBox();
            this.Settings_ViewerSettings_chkenablehelp = new System.Windows.Forms.CheckBox();
            this.lblHelpUrl = new System.Windows.Forms.Label();
            this.Settings_ViewerSettings_txtHelpUrl = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.WebBrowserAdvanceFeatures = new System.Windows.Forms.WebBrowser();
            this.rdbPHPMail = new System.Windows.Forms.RadioButton();
            this.rdbASPMail = new System.Windows.Forms.RadioButton();
            this.lblMailHostname = new System.Windows.Forms.Label();
            this.txtHostName = new System.Windows.Forms.TextBox();
            this.lblMailUsername = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.lblEmailPort = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.chkUseEMailSSL = new System.Windows.Forms.CheckBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.WebBrowserEmailSettings = new System.Windows.Forms.WebBrowser();
            this.lblPreviewText = new System.Windows.Forms.Label();
            this.btnPreview = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.webBrowserPreview = new System.Windows.Forms.WebBrowser();
            this.Links = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tabControleMagSettings.SuspendLayout();
            this.tabGenerealSettings.SuspendLayout();
            this.tabSkin.SuspendLayout();
            this.tabLinks.SuspendLayout();
            this.tabMenus.SuspendLayout();
            this.Settings_ViewerSettings_tabPreview.SuspendLayout();
            this.grpBoxInterfacePreset.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.panel4.SuspendLayout();
            this.Settings_SkinSettings_grpBoxColor.SuspendLayout();
            this.grpBoxCover.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabFeatures.SuspendLayout();
            this.Settings_ViewerSettings_tabFeatures.SuspendLayout();
            this.Settings_ViewerSettings_tabAdvance.SuspendLayout();
            this.Settings_ViewerSettings_tabEmailSettings.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControleMagSettings
            // 
            this.tabControleMagSettings.Controls.Add(this.tabGenerealSettings);
            this.tabControleMagSettings.Controls.Add(this.tabSkin);
            this.tabControleMagSettings.Controls.Add(this.tabLinks);
            this.tabControleMagSettings.Controls.Add(this.tabMenus);
            this.tabControleMagSettings.Controls.Add(this.Settings_ViewerSettings_tabPreview);
            this.tabControleMagSettings.Location = new System.Drawing.Point(8, 8);
            this.tabControleMagSettings.Name = "tabControleMagSettings";
            this.tabControleMagSettings.Size = new System.Drawing.Size(940, 560);
            this.tabControleMagSettings.TabIndex = 0;
            this.tabControleMagSettings.SelectedIndexChanged += new System.EventHandler(this.tabControleMagSettings_SelectedIndexChanged);
            // 
            // tabGenerealSettings
            // 
            this.tabGenerealSettings.Controls.Add(this.grpBoxInterfacePreset);
            this.tabGenerealSettings.Controls.Add(this.groupBox1);
            this.tabGenerealSettings.Controls.Add(this.groupBox3);
            this.tabGenerealSettings.Controls.Add(this.groupBox4);
            this.tabGenerealSettings.Controls.Add(this.groupBox7);
            this.tabGenerealSettings.Controls.Add(this.groupBox13);
            this.tabGenerealSettings.Controls.Add(this.groupBox5);
            this.tabGenerealSettings.Controls.Add(this.groupBox6);
            this.tabGenerealSettings.Controls.Add(this.groupBox16);
            this.tabGenerealSettings.Controls.Add(this.groupBox17);
            this.tabGenerealSettings.Controls.Add(this.groupBox15);
            this.tabGenerealSettings.Controls.Add(this.groupBox11);
            this.tabGenerealSettings.Controls.Add(this.panel4);
            this.tabGenerealSettings.Location = new System.Drawing.Point(4, 22);
            this.tabGenerealSettings.Name = "tabGenerealSettings";
            this.tabGenerealSettings.Size = new System.Drawing.Size(932, 534);
            this.tabGenerealSettings.TabIndex = 0;
            this.tabGenerealSettings.Text = "General Settings";
            this.tabGenerealSettings.UseVisualStyleBackColor = true;
            // 
            // tabSkin
            // 
            this.tabSkin.Controls.Add(this.Settings_SkinSettings_grpBoxColor);
            this.tabSkin.Controls.Add(this.grpBoxCover);
            this.tabSkin.Controls.Add(this.groupBox10);
            this.tabSkin.Controls.Add(this.panel2);
            this.tabSkin.Location = new System.Drawing.Point(4, 22);
            this.tabSkin.Name = "tabSkin";
            this.tabSkin.Size = new System.Drawing.Size(932, 534);
            this.tabSkin.TabIndex = 1;
            this.tabSkin.Text = "Skin";
            this.tabSkin.UseVisualStyleBackColor = true;
            // 
            // tabLinks
            // 
            this.tabLinks.Controls.Add(this.Settings_TabLinks_dgvLinks);
            this.tabLinks.Controls.Add(this.panel1);
            this.tabLinks.Location = new System.Drawing.Point(4, 22);
            this.tabLinks.Name = "tabLinks";
            this.tabLinks.Size = new System.Drawing.Size(932, 534);
            this.tabLinks.TabIndex = 2;
            this.tabLinks.Text = "Links";
            this.tabLinks.UseVisualStyleBackColor = true;
            // 
            // tabMenus
            // 
            this.tabMenus.Controls.Add(this.tabFeatures);
            this.tabMenus.Location = new System.Drawing.Point(4, 22);
            this.tabMenus.Name = "tabMenus";
            this.tabMenus.Size = new System.Drawing.Size(932, 534);
            this.tabMenus.TabIndex = 3;
            this.tabMenus.Text = "Viewer Settings";
            this.tabMenus.UseVisualStyleBackColor = true;
            // 
            // Settings_ViewerSettings_tabPreview
            // 
            this.Settings_ViewerSettings_tabPreview.Controls.Add(this.lblPreviewText);
            this.Settings_ViewerSettings_tabPreview.Controls.Add(this.btnPreview);
            this.Settings_ViewerSettings_tabPreview.Controls.Add(this.panel6);
            this.Settings_ViewerSettings_tabPreview.Location = new System.Drawing.Point(4, 22);
            this.Settings_ViewerSettings_tabPreview.Name = "Settings_ViewerSettings_tabPreview";
            this.Settings_ViewerSettings_tabPreview.Size = new System.Drawing.Size(932, 534);
            this.Settings_ViewerSettings_tabPreview.TabIndex = 4;
            this.Settings_ViewerSettings_tabPreview.Text = "Preview";
            this.Settings_ViewerSettings_tabPreview.UseVisualStyleBackColor = true;
            // 
            // Settings_btnBack
            // 
            this.Settings_btnBack.Location = new System.Drawing.Point(792, 576);
            this.Settings_btnBack.Name = "Settings_btnBack";
            this.Settings_btnBack.Size = new System.Drawing.Size(75, 28);
            this.Settings_btnBack.TabIndex = 1;
            this.Settings_btnBack.Text = "&Back";
            this.Settings_btnBack.Click += new System.EventHandler(this.Settings_btnBack_Click);
            // 
            // Settings_btnFinish
            // 
            this.Settings_btnFinish.Location = new System.Drawing.Point(873, 576);
            this.Settings_btnFinish.Name = "Settings_btnFinish";
            this.Settings_btnFinish.Size = new System.Drawing.Size(75, 28);
            this.Settings_btnFinish.TabIndex = 2;
            this.Settings_btnFinish.Text = "&Finish";
            this.Settings_btnFinish.Click += new System.EventHandler(this.Settings_btnFinish_Click);
            // 
            // grpBoxInterfacePreset
            // 
            this.grpBoxInterfacePreset.Controls.Add(this.Settings_GeneralSettings_lblDocTitle);
            this.grpBoxInterfacePreset.Controls.Add(this.Settings_GeneralSettings_txtDocTitle);
            this.grpBoxInterfacePreset.Controls.Add(this.Settings_GeneralSettings_lblDocPublisher);
            this.grpBoxInterfacePreset.Controls.Add(this.Settings_GeneralSettings_txtDocPublisher);
            this.grpBoxInterfacePreset.Controls.Add(this.Settings_GeneralSettings_lblDocPublication);
            this.grpBoxInterfacePreset.Controls.Add(this.Settings_GeneralSettings_txtDocPublication);
            this.grpBoxInterfacePreset.Controls.Add(this.lblPublicationURL);
            this.grpBoxInterfacePreset.Controls.Add(this.txtPublicationURL);
            this.grpBoxInterfacePreset.Location = new System.Drawing.Point(6, 6);
            this.grpBoxInterfacePreset.Name = "grpBoxInterfacePreset";
            this.grpBoxInterfacePreset.Size = new System.Drawing.Size(470, 150);
            this.grpBoxInterfacePreset.TabIndex = 0;
            this.grpBoxInterfacePreset.Text = "Publication";
            // 
            // Settings_GeneralSettings_lblDocTitle
            // 
            this.Settings_GeneralSettings_lblDocTitle.Location = new System.Drawing.Point(10, 22);
            this.Settings_GeneralSettings_lblDocTitle.Name = "Settings_GeneralSettings_lblDocTitle";
            this.Settings_GeneralSettings_lblDocTitle.Size = new System.Drawing.Size(130, 21);
            this.Settings_GeneralSettings_lblDocTitle.TabIndex = 0;
            this.Settings_GeneralSettings_lblDocTitle.Text = "Title";
            // 
            // Settings_GeneralSettings_txtDocTitle
            // 
            this.Settings_GeneralSettings_txtDocTitle.Location = new System.Drawing.Point(146, 22);
            this.Settings_GeneralSettings_txtDocTitle.Name = "Settings_GeneralSettings_txtDocTitle";
            this.Settings_GeneralSettings_txtDocTitle.Size = new System.Drawing.Size(310, 21);
            this.Settings_GeneralSettings_txtDocTitle.TabIndex = 1;
            // 
            // Settings_GeneralSettings_lblDocPublisher
            // 
            this.Settings_GeneralSettings_lblDocPublisher.Location = new System.Drawing.Point(10, 49);
            this.Settings_GeneralSettings_lblDocPublisher.Name = "Settings_GeneralSettings_lblDocPublisher";
            this.Settings_GeneralSettings_lblDocPublisher.Size = new System.Drawing.Size(130, 21);
            this.Settings_GeneralSettings_lblDocPublisher.TabIndex = 2;
            this.Settings_GeneralSettings_lblDocPublisher.Text = "Publisher";
            // 
            // Settings_GeneralSettings_txtDocPublisher
            // 
            this.Settings_GeneralSettings_txtDocPublisher.Location = new System.Drawing.Point(146, 49);
            this.Settings_GeneralSettings_txtDocPublisher.Name = "Settings_GeneralSettings_txtDocPublisher";
            this.Settings_GeneralSettings_txtDocPublisher.Size = new System.Drawing.Size(310, 21);
            this.Settings_GeneralSettings_txtDocPublisher.TabIndex = 3;
            // 
            // Settings_GeneralSettings_lblDocPublication
            // 
            this.Settings_GeneralSettings_lblDocPublication.Location = new System.Drawing.Point(10, 76);
            this.Settings_GeneralSettings_lblDocPublication.Name = "Settings_GeneralSettings_lblDocPublication";
            this.Settings_GeneralSettings_lblDocPublication.Size = new System.Drawing.Size(130, 21);
            this.Settings_GeneralSettings_lblDocPublication.TabIndex = 4;
            this.Settings_GeneralSettings_lblDocPublication.Text = "Publication";
            // 
            // Settings_GeneralSettings_txtDocPublication
            // 
            this.Settings_GeneralSettings_txtDocPublication.Location = new System.Drawing.Point(146, 76);
            this.Settings_GeneralSettings_txtDocPublication.Name = "Settings_GeneralSettings_txtDocPublication";
            this.Settings_GeneralSettings_txtDocPublication.Size = new System.Drawing.Size(310, 21);
            this.Settings_GeneralSettings_txtDocPublication.TabIndex = 5;
            // 
            // lblPublicationURL
            // 
            this.lblPublicationURL.Location = new System.Drawing.Point(10, 103);
            this.lblPublicationURL.Name = "lblPublicationURL";
            this.lblPublicationURL.Size = new System.Drawing.Size(130, 21);
            this.lblPublicationURL.TabIndex = 6;
            this.lblPublicationURL.Text = "Publication URL";
            // 
            // txtPublicationURL
            // 
            this.txtPublicationURL.Location = new System.Drawing.Point(146, 103);
            this.txtPublicationURL.Name = "txtPublicationURL";
            this.txtPublicationURL.Size = new System.Drawing.Size(310, 21);
            this.txtPublicationURL.TabIndex = 7;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Settings_GeneralSettings_lblLanguage);
            this.groupBox1.Controls.Add(this.Settings_GeneralSettings_cmbLanguage);
            this.groupBox1.Location = new System.Drawing.Point(6, 160);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(230, 55);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.Text = "Language";
            // 
            // Settings_GeneralSettings_lblLanguage
            // 
            this.Settings_GeneralSettings_lblLanguage.Location = new System.Drawing.Point(10, 22);
            this.Settings_GeneralSettings_lblLanguage.Name = "Settings_GeneralSettings_lblLanguage";
            this.Settings_GeneralSettings_lblLanguage.Size = new System.Drawing.Size(70, 21);
            this.Settings_GeneralSettings_lblLanguage.TabIndex = 0;
            this.Settings_GeneralSettings_lblLanguage.Text = "Language";
            // 
            // Settings_GeneralSettings_cmbLanguage
            // 
            this.Settings_GeneralSettings_cmbLanguage.Location = new System.Drawing.Point(86, 22);
            this.Settings_GeneralSettings_cmbLanguage.Name = "Settings_GeneralSettings_cmbLanguage";
            this.Settings_GeneralSettings_cmbLanguage.Size = new System.Drawing.Size(130, 21);
            this.Settings_GeneralSettings_cmbLanguage.TabIndex = 1;
            this.Settings_GeneralSettings_cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Settings_GeneralSettings_cmbLanguage.Items.AddRange(new object[] { "English", "Spanish", "German", "French" });
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblExport);
            this.groupBox3.Controls.Add(this.Settings_GeneralSettings_rdbExportToHtml);
            this.groupBox3.Controls.Add(this.Settings_GeneralSettings_rdbExportToWindows);
            this.groupBox3.Location = new System.Drawing.Point(242, 160);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(234, 55);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.Text = "Export";
            // 
            // lblExport
            // 
            this.lblExport.Location = new System.Drawing.Point(10, 22);
            this.lblExport.Name = "lblExport";
            this.lblExport.Size = new System.Drawing.Size(50, 21);
            this.lblExport.TabIndex = 0;
            this.lblExport.Text = "Export";
            // 
            // Settings_GeneralSettings_rdbExportToHtml
            // 
            this.Settings_GeneralSettings_rdbExportToHtml.Location = new System.Drawing.Point(66, 22);
            this.Settings_GeneralSettings_rdbExportToHtml.Name = "Settings_GeneralSettings_rdbExportToHtml";
            this.Settings_GeneralSettings_rdbExportToHtml.Size = new System.Drawing.Size(70, 21);
            this.Settings_GeneralSettings_rdbExportToHtml.TabIndex = 1;
            this.Settings_GeneralSettings_rdbExportToHtml.Text = "HTML";
            // 
            // Settings_GeneralSettings_rdbExportToWindows
            // 
            this.Settings_GeneralSettings_rdbExportToWindows.Location = new System.Drawing.Point(142, 22);
            this.Settings_GeneralSettings_rdbExportToWindows.Name = "Settings_GeneralSettings_rdbExportToWindows";
            this.Settings_GeneralSettings_rdbExportToWindows.Size = new System.Drawing.Size(90, 21);
            this.Settings_GeneralSettings_rdbExportToWindows.TabIndex = 2;
            this.Settings_GeneralSettings_rdbExportToWindows.Text = "Windows";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.Settings_GeneralSettings_lblIntroductionPage);
            this.groupBox4.Controls.Add(this.Settings_GeneralSettings_rdbDefaultIntro);
            this.groupBox4.Controls.Add(this.Settings_GeneralSettings_rdbUseIntro);
            this.groupBox4.Controls.Add(this.Settings_GeneralSettings_rdbNoIntro);
            this.groupBox4.Controls.Add(this.Settings_GeneralSettings_txtIntroPage);
            this.groupBox4.Controls.Add(this.btn_BRWS_IntroductionImage);
            this.groupBox4.Controls.Add(this.Settings_GeneralSettings_chkBoxDefaultIntroduction);
            this.groupBox4.Location = new System.Drawing.Point(6, 219);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(470, 110);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.Text = "Introduction Page";
            // 
            // Settings_GeneralSettings_lblIntroductionPage
            // 
            this.Settings_GeneralSettings_lblIntroductionPage.Location = new System.Drawing.Point(10, 22);
            this.Settings_GeneralSettings_lblIntroductionPage.Name = "Settings_GeneralSettings_lblIntroductionPage";
            this.Settings_GeneralSettings_lblIntroductionPage.Size = new System.Drawing.Size(120, 21);
            this.Settings_GeneralSettings_lblIntroductionPage.TabIndex = 0;
            this.Settings_GeneralSettings_lblIntroductionPage.Text = "Introduction page";
            // 
            // Settings_GeneralSettings_rdbDefaultIntro
            // 
            this.Settings_GeneralSettings_rdbDefaultIntro.Location = new System.Drawing.Point(136, 22);
            this.Settings_GeneralSettings_rdbDefaultIntro.Name = "Settings_GeneralSettings_rdbDefaultIntro";
            this.Settings_GeneralSettings_rdbDefaultIntro.Size = new System.Drawing.Size(90, 21);
            this.Settings_GeneralSettings_rdbDefaultIntro.TabIndex = 1;
            this.Settings_GeneralSettings_rdbDefaultIntro.Text = "Default";
            // 
            // Settings_GeneralSettings_rdbUseIntro
            // 
            this.Settings_GeneralSettings_rdbUseIntro.Location = new System.Drawing.Point(232, 22);
            this.Settings_GeneralSettings_rdbUseIntro.Name = "Settings_GeneralSettings_rdbUseIntro";
            this.Settings_GeneralSettings_rdbUseIntro.Size = new System.Drawing.Size(90, 21);
            this.Settings_GeneralSettings_rdbUseIntro.TabIndex = 2;
            this.Settings_GeneralSettings_rdbUseIntro.Text = "Use my own";
            // 
            // Settings_GeneralSettings_rdbNoIntro
            // 
            this.Settings_GeneralSettings_rdbNoIntro.Location = new System.Drawing.Point(328, 22);
            this.Settings_GeneralSettings_rdbNoIntro.Name = "Settings_GeneralSettings_rdbNoIntro";
            this.Settings_GeneralSettings_rdbNoIntro.Size = new System.Drawing.Size(80, 21);
            this.Settings_GeneralSettings_rdbNoIntro.TabIndex = 3;
            this.Settings_GeneralSettings_rdbNoIntro.Text = "None";
            // 
            // Settings_GeneralSettings_txtIntroPage
            // 
            this.Settings_GeneralSettings_txtIntroPage.Location = new System.Drawing.Point(10, 49);
            this.Settings_GeneralSettings_txtIntroPage.Name = "Settings_GeneralSettings_txtIntroPage";
            this.Settings_GeneralSettings_txtIntroPage.Size = new System.Drawing.Size(350, 21);
            this.Settings_GeneralSettings_txtIntroPage.TabIndex = 4;
            // 
            // btn_BRWS_IntroductionImage
            // 
            this.btn_BRWS_IntroductionImage.Location = new System.Drawing.Point(366, 49);
            this.btn_BRWS_IntroductionImage.Name = "btn_BRWS_IntroductionImage";
            this.btn_BRWS_IntroductionImage.Size = new System.Drawing.Size(75, 23);
            this.btn_BRWS_IntroductionImage.TabIndex = 5;
            this.btn_BRWS_IntroductionImage.Text = "Browse";
            this.btn_BRWS_IntroductionImage.Click += new System.EventHandler(this.Settings_Browse_Click);
            // 
            // Settings_GeneralSettings_chkBoxDefaultIntroduction
            // 
            this.Settings_GeneralSettings_chkBoxDefaultIntroduction.Location = new System.Drawing.Point(10, 78);
            this.Settings_GeneralSettings_chkBoxDefaultIntroduction.Name = "Settings_GeneralSettings_chkBoxDefaultIntroduction";
            this.Settings_GeneralSettings_chkBoxDefaultIntroduction.Size = new System.Drawing.Size(300, 21);
            this.Settings_GeneralSettings_chkBoxDefaultIntroduction.TabIndex = 6;
            this.Settings_GeneralSettings_chkBoxDefaultIntroduction.Text = "Use the default introduction page";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.Settings_GeneralSettings_lblfirsttocpage);
            this.groupBox7.Controls.Add(this.Settings_GeneralSettings_lstBoxfirsttocpage);
            this.groupBox7.Controls.Add(this.Settings_GeneralSettings_lblZoomfactor);
            this.groupBox7.Controls.Add(this.Settings_GeneralSettings_lstBoxZoomSpeed);
            this.groupBox7.Controls.Add(this.Settings_GeneralSettings_lblCacheSize);
            this.groupBox7.Controls.Add(this.Settings_GeneralSettings_lsBoxCacheSize);
            this.groupBox7.Location = new System.Drawing.Point(6, 333);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(470, 95);
            this.groupBox7.TabIndex = 4;
            this.groupBox7.Text = "Viewer";
            // 
            // Settings_GeneralSettings_lblfirsttocpage
            // 
            this.Settings_GeneralSettings_lblfirsttocpage.Location = new System.Drawing.Point(10, 22);
            this.Settings_GeneralSettings_lblfirsttocpage.Name = "Settings_GeneralSettings_lblfirsttocpage";
            this.Settings_GeneralSettings_lblfirsttocpage.Size = new System.Drawing.Size(80, 21);
            this.Settings_GeneralSettings_lblfirsttocpage.TabIndex = 0;
            this.Settings_GeneralSettings_lblfirsttocpage.Text = "First TOC page";
            // 
            // Settings_GeneralSettings_lstBoxfirsttocpage
            // 
            this.Settings_GeneralSettings_lstBoxfirsttocpage.Location = new System.Drawing.Point(96, 22);
            this.Settings_GeneralSettings_lstBoxfirsttocpage.Name = "Settings_GeneralSettings_lstBoxfirsttocpage";
            this.Settings_GeneralSettings_lstBoxfirsttocpage.Size = new System.Drawing.Size(60, 56);
            this.Settings_GeneralSettings_lstBoxfirsttocpage.TabIndex = 1;
            // 
            // Settings_GeneralSettings_lblZoomfactor
            // 
            this.Settings_GeneralSettings_lblZoomfactor.Location = new System.Drawing.Point(162, 22);
            this.Settings_GeneralSettings_lblZoomfactor.Name = "Settings_GeneralSettings_lblZoomfactor";
            this.Settings_GeneralSettings_lblZoomfactor.Size = new System.Drawing.Size(70, 21);
            this.Settings_GeneralSettings_lblZoomfactor.TabIndex = 2;
            this.Settings_GeneralSettings_lblZoomfactor.Text = "Zoom factor";
            // 
            // Settings_GeneralSettings_lstBoxZoomSpeed
            // 
            this.Settings_GeneralSettings_lstBoxZoomSpeed.Location = new System.Drawing.Point(238, 22);
            this.Settings_GeneralSettings_lstBoxZoomSpeed.Name = "Settings_GeneralSettings_lstBoxZoomSpeed";
            this.Settings_GeneralSettings_lstBoxZoomSpeed.Size = new System.Drawing.Size(60, 56);
            this.Settings_GeneralSettings_lstBoxZoomSpeed.TabIndex = 3;
            this.Settings_GeneralSettings_lstBoxZoomSpeed.Items.AddRange(new object[] { "150", "200", "250", "300", "350", "400" });
            // 
            // Settings_GeneralSettings_lblCacheSize
            // 
            this.Settings_GeneralSettings_lblCacheSize.Location = new System.Drawing.Point(304, 22);
            this.Settings_GeneralSettings_lblCacheSize.Name = "Settings_GeneralSettings_lblCacheSize";
            this.Settings_GeneralSettings_lblCacheSize.Size = new System.Drawing.Size(60, 21);
            this.Settings_GeneralSettings_lblCacheSize.TabIndex = 4;
            this.Settings_GeneralSettings_lblCacheSize.Text = "Cache size";
            // 
            // Settings_GeneralSettings_lsBoxCacheSize
            // 
            this.Settings_GeneralSettings_lsBoxCacheSize.Location = new System.Drawing.Point(370, 22);
            this.Settings_GeneralSettings_lsBoxCacheSize.Name = "Settings_GeneralSettings_lsBoxCacheSize";
            this.Settings_GeneralSettings_lsBoxCacheSize.Size = new System.Drawing.Size(50, 56);
            this.Settings_GeneralSettings_lsBoxCacheSize.TabIndex = 5;
            this.Settings_GeneralSettings_lsBoxCacheSize.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" });
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.Settings_GeneralSettings_lstBoxLinkGhostingTimer);
            this.groupBox13.Location = new System.Drawing.Point(6, 432);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(230, 60);
            this.groupBox13.TabIndex = 5;
            this.groupBox13.Text = "Links";
            // 
            // Settings_GeneralSettings_lstBoxLinkGhostingTimer
            // 
            this.Settings_GeneralSettings_lstBoxLinkGhostingTimer.Location = new System.Drawing.Point(10, 22);
            this.Settings_GeneralSettings_lstBoxLinkGhostingTimer.Name = "Settings_GeneralSettings_lstBoxLinkGhostingTimer";
            this.Settings_GeneralSettings_lstBoxLinkGhostingTimer.Size = new System.Drawing.Size(60, 30);
            this.Settings_GeneralSettings_lstBoxLinkGhostingTimer.TabIndex = 0;
            this.Settings_GeneralSettings_lstBoxLinkGhostingTimer.Items.AddRange(new object[] { "5", "10", "15", "20", "25", "30" });
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lblPublisherLogo);
            this.groupBox5.Controls.Add(this.txtPublisherLogo);
            this.groupBox5.Controls.Add(this.btn_BRWS_PublisherImage);
            this.groupBox5.Controls.Add(this.Settings_ViewerSettings_chkenablePublisherLogo);
            this.groupBox5.Location = new System.Drawing.Point(482, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(440, 80);
            this.groupBox5.TabIndex = 6;
            this.groupBox5.Text = "Publisher Logo";
            // 
            // lblPublisherLogo
            // 
            this.lblPublisherLogo.Location = new System.Drawing.Point(10, 22);
            this.lblPublisherLogo.Name = "lblPublisherLogo";
            this.lblPublisherLogo.Size = new System.Drawing.Size(90, 21);
            this.lblPublisherLogo.TabIndex = 0;
            this.lblPublisherLogo.Text = "Publisher logo";
            // 
            // txtPublisherLogo
            // 
            this.txtPublisherLogo.Location = new System.Drawing.Point(106, 22);
            this.txtPublisherLogo.Name = "txtPublisherLogo";
            this.txtPublisherLogo.Size = new System.Drawing.Size(236, 21);
            this.txtPublisherLogo.TabIndex = 1;
            // 
            // btn_BRWS_PublisherImage
            // 
            this.btn_BRWS_PublisherImage.Location = new System.Drawing.Point(348, 22);
            this.btn_BRWS_PublisherImage.Name = "btn_BRWS_PublisherImage";
            this.btn_BRWS_PublisherImage.Size = new System.Drawing.Size(75, 23);
            this.btn_BRWS_PublisherImage.TabIndex = 2;
            this.btn_BRWS_PublisherImage.Text = "Browse";
            this.btn_BRWS_PublisherImage.Click += new System.EventHandler(this.Settings_Browse_Click);
            // 
            // Settings_ViewerSettings_chkenablePublisherLogo
            // 
            this.Settings_ViewerSettings_chkenablePublisherLogo.Location = new System.Drawing.Point(10, 51);
            this.Settings_ViewerSettings_chkenablePublisherLogo.Name = "Settings_ViewerSettings_chkenablePublisherLogo";
            this.Settings_ViewerSettings_chkenablePublisherLogo.Size = new System.Drawing.Size(250, 21);
            this.Settings_ViewerSettings_chkenablePublisherLogo.TabIndex = 3;
            this.Settings_ViewerSettings_chkenablePublisherLogo.Text = "Show publisher logo";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.lblGAaccount);
            this.groupBox6.Controls.Add(this.txtGAaccount);
            this.groupBox6.Location = new System.Drawing.Point(482, 90);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(440, 50);
            this.groupBox6.TabIndex = 7;
            this.groupBox6.Text = "Google Analytics";
            // 
            // lblGAaccount
            // 
            this.lblGAaccount.Location = new System.Drawing.Point(10, 22);
            this.lblGAaccount.Name = "lblGAaccount";
            this.lblGAaccount.Size = new System.Drawing.Size(90, 21);
            this.lblGAaccount.TabIndex = 0;
            this.lblGAaccount.Text = "Google Analytics Account :";
            // 
            // txtGAaccount
            // 
            this.txtGAaccount.Location = new System.Drawing.Point(106, 22);
            this.txtGAaccount.Name = "txtGAaccount";
            this.txtGAaccount.Size = new System.Drawing.Size(316, 21);
            this.txtGAaccount.TabIndex = 1;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.Settings_GeneralSettings_chkBoxAdvSettings);
            this.groupBox16.Controls.Add(this.lblAdvertisementURL);
            this.groupBox16.Controls.Add(this.txtAdvURL);
            this.groupBox16.Controls.Add(this.lblAdvWidth);
            this.groupBox16.Controls.Add(this.txtAdvW);
            this.groupBox16.Controls.Add(this.lblAdvHeight);
            this.groupBox16.Controls.Add(this.txtAdvH);
            this.groupBox16.Controls.Add(this.lblAdvPosition);
            this.groupBox16.Controls.Add(this.rdbAdvTop);
            this.groupBox16.Controls.Add(this.rdbAdvBottom);
            this.groupBox16.Controls.Add(this.rdbAdvLeft);
            this.groupBox16.Controls.Add(this.rdbAdvRight);
            this.groupBox16.Location = new System.Drawing.Point(482, 144);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(440, 135);
            this.groupBox16.TabIndex = 8;
            this.groupBox16.Text = "Advertisement";
            // 
            // Settings_GeneralSettings_chkBoxAdvSettings
            // 
            this.Settings_GeneralSettings_chkBoxAdvSettings.Location = new System.Drawing.Point(10, 22);
            this.Settings_GeneralSettings_chkBoxAdvSettings.Name = "Settings_GeneralSettings_chkBoxAdvSettings";
            this.Settings_GeneralSettings_chkBoxAdvSettings.Size = new System.Drawing.Size(200, 21);
            this.Settings_GeneralSettings_chkBoxAdvSettings.TabIndex = 0;
            this.Settings_GeneralSettings_chkBoxAdvSettings.Text = "Show advertisement";
            // 
            // lblAdvertisementURL
            // 
            this.lblAdvertisementURL.Location = new System.Drawing.Point(10, 49);
            this.lblAdvertisementURL.Name = "lblAdvertisementURL";
            this.lblAdvertisementURL.Size = new System.Drawing.Size(90, 21);
            this.lblAdvertisementURL.TabIndex = 1;
            this.lblAdvertisementURL.Text = "URL";
            // 
            // txtAdvURL
            // 
            this.txtAdvURL.Location = new System.Drawing.Point(106, 49);
            this.txtAdvURL.Name = "txtAdvURL";
            this.txtAdvURL.Size = new System.Drawing.Size(316, 21);
            this.txtAdvURL.TabIndex = 2;
            // 
            // lblAdvWidth
            // 
            this.lblAdvWidth.Location = new System.Drawing.Point(10, 76);
            this.lblAdvWidth.Name = "lblAdvWidth";
            this.lblAdvWidth.Size = new System.Drawing.Size(50, 21);
            this.lblAdvWidth.TabIndex = 3;
            this.lblAdvWidth.Text = "Width";
            // 
            // txtAdvW
            // 
            this.txtAdvW.Location = new System.Drawing.Point(66, 76);
            this.txtAdvW.Name = "txtAdvW";
            this.txtAdvW.Size = new System.Drawing.Size(50, 21);
            this.txtAdvW.TabIndex = 4;
            this.txtAdvW.Leave += new System.EventHandler(this.textChanged);
            // 
            // lblAdvHeight
            // 
            this.lblAdvHeight.Location = new System.Drawing.Point(122, 76);
            this.lblAdvHeight.Name = "lblAdvHeight";
            this.lblAdvHeight.Size = new System.Drawing.Size(50, 21);
            this.lblAdvHeight.TabIndex = 5;
            this.lblAdvHeight.Text = "Height";
            // 
            // txtAdvH
            // 
            this.txtAdvH.Location = new System.Drawing.Point(178, 76);
            this.txtAdvH.Name = "txtAdvH";
            this.txtAdvH.Size = new System.Drawing.Size(50, 21);
            this.txtAdvH.TabIndex = 6;
            this.txtAdvH.Leave += new System.EventHandler(this.textChanged);
            // 
            // lblAdvPosition
            // 
            this.lblAdvPosition.Location = new System.Drawing.Point(234, 76);
            this.lblAdvPosition.Name = "lblAdvPosition";
            this.lblAdvPosition.Size = new System.Drawing.Size(55, 21);
            this.lblAdvPosition.TabIndex = 7;
            this.lblAdvPosition.Text = "Position";
            // 
            // rdbAdvTop
            // 
            this.rdbAdvTop.Location = new System.Drawing.Point(10, 103);
            this.rdbAdvTop.Name = "rdbAdvTop";
            this.rdbAdvTop.Size = new System.Drawing.Size(60, 21);
            this.rdbAdvTop.TabIndex = 8;
            this.rdbAdvTop.Text = "Top";
            // 
            // rdbAdvBottom
            // 
            this.rdbAdvBottom.Location = new System.Drawing.Point(76, 103);
            this.rdbAdvBottom.Name = "rdbAdvBottom";
            this.rdbAdvBottom.Size = new System.Drawing.Size(70, 21);
            this.rdbAdvBottom.TabIndex = 9;
            this.rdbAdvBottom.Text = "Bottom";
            // 
            // rdbAdvLeft
            // 
            this.rdbAdvLeft.Location = new System.Drawing.Point(152, 103);
            this.rdbAdvLeft.Name = "rdbAdvLeft";
            this.rdbAdvLeft.Size = new System.Drawing.Size(60, 21);
            this.rdbAdvLeft.TabIndex = 10;
            this.rdbAdvLeft.Text = "Left";
            // 
            // rdbAdvRight
            // 
            this.rdbAdvRight.Location = new System.Drawing.Point(218, 103);
            this.rdbAdvRight.Name = "rdbAdvRight";
            this.rdbAdvRight.Size = new System.Drawing.Size(60, 21);
            this.rdbAdvRight.TabIndex = 11;
            this.rdbAdvRight.Text = "Right";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.lblMiniFlipperSettings);
            this.groupBox17.Controls.Add(this.lblFlipperFolder);
            this.groupBox17.Controls.Add(this.txtxBaseFolder);
            this.groupBox17.Controls.Add(this.lblMiniFlipperLink);
            this.groupBox17.Controls.Add(this.txtMiniFliperURL);
            this.groupBox17.Controls.Add(this.btnChange);
            this.groupBox17.Controls.Add(this.lblFlipperEmbedingText);
            this.groupBox17.Controls.Add(this.txtEmbedCode);
            this.groupBox17.Controls.Add(this.lblMiniFlipperNote);
            this.groupBox17.Location = new System.Drawing.Point(482, 283);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(440, 172);
            this.groupBox17.TabIndex = 9;
            this.groupBox17.Text = "Mini Flipper";
            // 
            // lblMiniFlipperSettings
            // 
            this.lblMiniFlipperSettings.Location = new System.Drawing.Point(10, 22);
            this.lblMiniFlipperSettings.Name = "lblMiniFlipperSettings";
            this.lblMiniFlipperSettings.Size = new System.Drawing.Size(300, 21);
            this.lblMiniFlipperSettings.TabIndex = 0;
            this.lblMiniFlipperSettings.Text = "Mini Flipper Settings :";
            // 
            // lblFlipperFolder
            // 
            this.lblFlipperFolder.Location = new System.Drawing.Point(10, 49);
            this.lblFlipperFolder.Name = "lblFlipperFolder";
            this.lblFlipperFolder.Size = new System.Drawing.Size(90, 21);
            this.lblFlipperFolder.TabIndex = 1;
            this.lblFlipperFolder.Text = "Base Folder Name :";
            this.lblFlipperFolder.Click += new System.EventHandler(this.lblFlipperFolder_Click);
            // 
            // txtxBaseFolder
            // 
            this.txtxBaseFolder.Location = new System.Drawing.Point(106, 49);
            this.txtxBaseFolder.Name = "txtxBaseFolder";
            this.txtxBaseFolder.Size = new System.Drawing.Size(316, 21);
            this.txtxBaseFolder.TabIndex = 2;
            // 
            // lblMiniFlipperLink
            // 
            this.lblMiniFlipperLink.Location = new System.Drawing.Point(10, 76);
            this.lblMiniFlipperLink.Name = "lblMiniFlipperLink";
            this.lblMiniFlipperLink.Size = new System.Drawing.Size(90, 21);
            this.lblMiniFlipperLink.TabIndex = 3;
            this.lblMiniFlipperLink.Text = "Type Link URL Here ";
            // 
            // txtMiniFliperURL
            // 
            this.txtMiniFliperURL.Location = new System.Drawing.Point(106, 76);
            this.txtMiniFliperURL.Name = "txtMiniFliperURL";
            this.txtMiniFliperURL.Size = new System.Drawing.Size(236, 21);
            this.txtMiniFliperURL.TabIndex = 4;
            // 
            // btnChange
            // 
            this.btnChange.Location = new System.Drawing.Point(348, 76);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(75, 23);
            this.btnChange.TabIndex = 5;
            this.btnChange.Text = "&Update";
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // lblFlipperEmbedingText
            // 
            this.lblFlipperEmbedingText.Location = new System.Drawing.Point(10, 105);
            this.lblFlipperEmbedingText.Name = "lblFlipperEmbedingText";
            this.lblFlipperEmbedingText.Size = new System.Drawing.Size(90, 21);
            this.lblFlipperEmbedingText.TabIndex = 6;
            this.lblFlipperEmbedingText.Text = "Embed Code :";
            // 
            // txtEmbedCode
            // 
            this.txtEmbedCode.Location = new System.Drawing.Point(106, 105);
            this.txtEmbedCode.Name = "txtEmbedCode";
            this.txtEmbedCode.Size = new System.Drawing.Size(316, 30);
            this.txtEmbedCode.TabIndex = 7;
            this.txtEmbedCode.Multiline = true;
            // 
            // lblMiniFlipperNote
            // 
            this.lblMiniFlipperNote.Location = new System.Drawing.Point(10, 141);
            this.lblMiniFlipperNote.Name = "lblMiniFlipperNote";
            this.lblMiniFlipperNote.Size = new System.Drawing.Size(420, 30);
            this.lblMiniFlipperNote.TabIndex = 8;
            this.lblMiniFlipperNote.Text = "Note :  Copy the Above embed code, and paste it in html document , where you want to embed mini viewer";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.ddlSkin);
            this.groupBox15.Controls.Add(this.pictureBox1);
            this.groupBox15.Location = new System.Drawing.Point(242, 432);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(234, 60);
            this.groupBox15.TabIndex = 10;
            this.groupBox15.Text = "Skin";
            // 
            // ddlSkin
            // 
            this.ddlSkin.Location = new System.Drawing.Point(10, 22);
            this.ddlSkin.Name = "ddlSkin";
            this.ddlSkin.Size = new System.Drawing.Size(120, 21);
            this.ddlSkin.TabIndex = 0;
            this.ddlSkin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlSkin.Items.AddRange(new object[] { "Default" });
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(136, 22);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 24);
            this.pictureBox1.TabIndex = 1;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.lblEditionResolution);
            this.groupBox11.Controls.Add(this.Settings_rdbLowResolution);
            this.groupBox11.Controls.Add(this.Settings_rdbMediumResolution);
            this.groupBox11.Controls.Add(this.Settings_rdbHighResolution);
            this.groupBox11.Location = new System.Drawing.Point(482, 457);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(440, 42);
            this.groupBox11.TabIndex = 11;
            this.groupBox11.Text = "Resolution";
            // 
            // lblEditionResolution
            // 
            this.lblEditionResolution.Location = new System.Drawing.Point(10, 16);
            this.lblEditionResolution.Name = "lblEditionResolution";
            this.lblEditionResolution.Size = new System.Drawing.Size(110, 21);
            this.lblEditionResolution.TabIndex = 0;
            this.lblEditionResolution.Text = "Edition Resolution:";
            // 
            // Settings_rdbLowResolution
            // 
            this.Settings_rdbLowResolution.Location = new System.Drawing.Point(126, 16);
            this.Settings_rdbLowResolution.Name = "Settings_rdbLowResolution";
            this.Settings_rdbLowResolution.Size = new System.Drawing.Size(95, 21);
            this.Settings_rdbLowResolution.TabIndex = 1;
            this.Settings_rdbLowResolution.Text = "Low Resolution";
            // 
            // Settings_rdbMediumResolution
            // 
            this.Settings_rdbMediumResolution.Location = new System.Drawing.Point(227, 16);
            this.Settings_rdbMediumResolution.Name = "Settings_rdbMediumResolution";
            this.Settings_rdbMediumResolution.Size = new System.Drawing.Size(110, 21);
            this.Settings_rdbMediumResolution.TabIndex = 2;
            this.Settings_rdbMediumResolution.Text = "Medium Resolution";
            // 
            // Settings_rdbHighResolution
            // 
            this.Settings_rdbHighResolution.Location = new System.Drawing.Point(343, 16);
            this.Settings_rdbHighResolution.Name = "Settings_rdbHighResolution";
            this.Settings_rdbHighResolution.Size = new System.Drawing.Size(95, 21);
            this.Settings_rdbHighResolution.TabIndex = 3;
            this.Settings_rdbHighResolution.Text = "High Resolution";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.WebBrowserGeneralSettings);
            this.panel4.Location = new System.Drawing.Point(6, 502);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(916, 28);
            this.panel4.TabIndex = 12;
            // 
            // WebBrowserGeneralSettings
            // 
            this.WebBrowserGeneralSettings.Location = new System.Drawing.Point(0, 0);
            this.WebBrowserGeneralSettings.Name = "WebBrowserGeneralSettings";
            this.WebBrowserGeneralSettings.Size = new System.Drawing.Size(916, 28);
            this.WebBrowserGeneralSettings.TabIndex = 0;
            // 
            // Settings_SkinSettings_grpBoxColor
            // 
            this.Settings_SkinSettings_grpBoxColor.Controls.Add(this.Settings_SkinSettings_lblToolbarColor);
            this.Settings_SkinSettings_grpBoxColor.Controls.Add(this.Settings_SkinSettings_btnToolbarColor);
            this.Settings_SkinSettings_grpBoxColor.Controls.Add(this.Settings_SkinSettings_lblButtonsColor);
            this.Settings_SkinSettings_grpBoxColor.Controls.Add(this.Settings_SkinSettings_btnButtonsColor);
            this.Settings_SkinSettings_grpBoxColor.Controls.Add(this.Settings_SkinSettings_lblTextColor);
            this.Settings_SkinSettings_grpBoxColor.Controls.Add(this.Settings_SkinSettings_btnTextColor);
            this.Settings_SkinSettings_grpBoxColor.Controls.Add(this.Settings_SkinSettings_lblLoaderColor);
            this.Settings_SkinSettings_grpBoxColor.Controls.Add(this.Settings_SkinSettings_btnLoaderColor);
            this.Settings_SkinSettings_grpBoxColor.Controls.Add(this.Settings_SkinSettings_lblBackgroundColor);
            this.Settings_SkinSettings_grpBoxColor.Controls.Add(this.Settings_SkinSettings_btnBackgroundColor);
            this.Settings_SkinSettings_grpBoxColor.Controls.Add(this.Settings_SkinSettings_lblFooterColor);
            this.Settings_SkinSettings_grpBoxColor.Controls.Add(this.Settings_SkinSettings_btnFooterColor);
            this.Settings_SkinSettings_grpBoxColor.Controls.Add(this.Settings_SkinSettings_chkShowFooter);
            this.Settings_SkinSettings_grpBoxColor.Location = new System.Drawing.Point(6, 6);
            this.Settings_SkinSettings_grpBoxColor.Name = "Settings_SkinSettings_grpBoxColor";
            this.Settings_SkinSettings_grpBoxColor.Size = new System.Drawing.Size(470, 190);
            this.Settings_SkinSettings_grpBoxColor.TabIndex = 0;
            this.Settings_SkinSettings_grpBoxColor.Text = "Colours";
            // 
            // Settings_SkinSettings_lblToolbarColor
            // 
            this.Settings_SkinSettings_lblToolbarColor.Location = new System.Drawing.Point(10, 22);
            this.Settings_SkinSettings_lblToolbarColor.Name = "Settings_SkinSettings_lblToolbarColor";
            this.Settings_SkinSettings_lblToolbarColor.Size = new System.Drawing.Size(120, 21);
            this.Settings_SkinSettings_lblToolbarColor.TabIndex = 0;
            this.Settings_SkinSettings_lblToolbarColor.Text = "Toolbar";
            // 
            // Settings_SkinSettings_btnToolbarColor
            // 
            this.Settings_SkinSettings_btnToolbarColor.Location = new System.Drawing.Point(136, 22);
            this.Settings_SkinSettings_btnToolbarColor.Name = "Settings_SkinSettings_btnToolbarColor";
            this.Settings_SkinSettings_btnToolbarColor.Size = new System.Drawing.Size(40, 21);
            this.Settings_SkinSettings_btnToolbarColor.TabIndex = 1;
            this.Settings_SkinSettings_btnToolbarColor.Click += new System.EventHandler(this.Settings_ColorChange_Click);
            // 
            // Settings_SkinSettings_lblButtonsColor
            // 
            this.Settings_SkinSettings_lblButtonsColor.Location = new System.Drawing.Point(182, 22);
            this.Settings_SkinSettings_lblButtonsColor.Name = "Settings_SkinSettings_lblButtonsColor";
            this.Settings_SkinSettings_lblButtonsColor.Size = new System.Drawing.Size(120, 21);
            this.Settings_SkinSettings_lblButtonsColor.TabIndex = 2;
            this.Settings_SkinSettings_lblButtonsColor.Text = "Buttons";
            // 
            // Settings_SkinSettings_btnButtonsColor
            // 
            this.Settings_SkinSettings_btnButtonsColor.Location = new System.Drawing.Point(308, 22);
            this.Settings_SkinSettings_btnButtonsColor.Name = "Settings_SkinSettings_btnButtonsColor";
            this.Settings_SkinSettings_btnButtonsColor.Size = new System.Drawing.Size(40, 21);
            this.Settings_SkinSettings_btnButtonsColor.TabIndex = 3;
            this.Settings_SkinSettings_btnButtonsColor.Click += new System.EventHandler(this.Settings_ColorChange_Click);
            // 
            // Settings_SkinSettings_lblTextColor
            // 
            this.Settings_SkinSettings_lblTextColor.Location = new System.Drawing.Point(10, 49);
            this.Settings_SkinSettings_lblTextColor.Name = "Settings_SkinSettings_lblTextColor";
            this.Settings_SkinSettings_lblTextColor.Size = new System.Drawing.Size(120, 21);
            this.Settings_SkinSettings_lblTextColor.TabIndex = 4;
            this.Settings_SkinSettings_lblTextColor.Text = "Text";
            // 
            // Settings_SkinSettings_btnTextColor
            // 
            this.Settings_SkinSettings_btnTextColor.Location = new System.Drawing.Point(136, 49);
            this.Settings_SkinSettings_btnTextColor.Name = "Settings_SkinSettings_btnTextColor";
            this.Settings_SkinSettings_btnTextColor.Size = new System.Drawing.Size(40, 21);
            this.Settings_SkinSettings_btnTextColor.TabIndex = 5;
            this.Settings_SkinSettings_btnTextColor.Click += new System.EventHandler(this.Settings_ColorChange_Click);
            // 
            // Settings_SkinSettings_lblLoaderColor
            // 
            this.Settings_SkinSettings_lblLoaderColor.Location = new System.Drawing.Point(182, 49);
            this.Settings_SkinSettings_lblLoaderColor.Name = "Settings_SkinSettings_lblLoaderColor";
            this.Settings_SkinSettings_lblLoaderColor.Size = new System.Drawing.Size(120, 21);
            this.Settings_SkinSettings_lblLoaderColor.TabIndex = 6;
            this.Settings_SkinSettings_lblLoaderColor.Text = "Loader";
            // 
            // Settings_SkinSettings_btnLoaderColor
            // 
            this.Settings_SkinSettings_btnLoaderColor.Location = new System.Drawing.Point(308, 49);
            this.Settings_SkinSettings_btnLoaderColor.Name = "Settings_SkinSettings_btnLoaderColor";
            this.Settings_SkinSettings_btnLoaderColor.Size = new System.Drawing.Size(40, 21);
            this.Settings_SkinSettings_btnLoaderColor.TabIndex = 7;
            this.Settings_SkinSettings_btnLoaderColor.Click += new System.EventHandler(this.Settings_ColorChange_Click);
            // 
            // Settings_SkinSettings_lblBackgroundColor
            // 
            this.Settings_SkinSettings_lblBackgroundColor.Location = new System.Drawing.Point(10, 76);
            this.Settings_SkinSettings_lblBackgroundColor.Name = "Settings_SkinSettings_lblBackgroundColor";
            this.Settings_SkinSettings_lblBackgroundColor.Size = new System.Drawing.Size(120, 21);
            this.Settings_SkinSettings_lblBackgroundColor.TabIndex = 8;
            this.Settings_SkinSettings_lblBackgroundColor.Text = "Background";
            // 
            // Settings_SkinSettings_btnBackgroundColor
            // 
            this.Settings_SkinSettings_btnBackgroundColor.Location = new System.Drawing.Point(136, 76);
            this.Settings_SkinSettings_btnBackgroundColor.Name = "Settings_SkinSettings_btnBackgroundColor";
            this.Settings_SkinSettings_btnBackgroundColor.Size = new System.Drawing.Size(40, 21);
            this.Settings_SkinSettings_btnBackgroundColor.TabIndex = 9;
            this.Settings_SkinSettings_btnBackgroundColor.Click += new System.EventHandler(this.Settings_ColorChange_Click);
            // 
            // Settings_SkinSettings_lblFooterColor
            // 
            this.Settings_SkinSettings_lblFooterColor.Location = new System.Drawing.Point(182, 76);
            this.Settings_SkinSettings_lblFooterColor.Name = "Settings_SkinSettings_lblFooterColor";
            this.Settings_SkinSettings_lblFooterColor.Size = new System.Drawing.Size(120, 21);
            this.Settings_SkinSettings_lblFooterColor.TabIndex = 10;
            this.Settings_SkinSettings_lblFooterColor.Text = "Footer";
            // 
            // Settings_SkinSettings_btnFooterColor
            // 
            this.Settings_SkinSettings_btnFooterColor.Location = new System.Drawing.Point(308, 76);
            this.Settings_SkinSettings_btnFooterColor.Name = "Settings_SkinSettings_btnFooterColor";
            this.Settings_SkinSettings_btnFooterColor.Size = new System.Drawing.Size(40, 21);
            this.Settings_SkinSettings_btnFooterColor.TabIndex = 11;
            this.Settings_SkinSettings_btnFooterColor.Click += new System.EventHandler(this.Settings_ColorChange_Click);
            // 
            // Settings_SkinSettings_chkShowFooter
            // 
            this.Settings_SkinSettings_chkShowFooter.Location = new System.Drawing.Point(10, 103);
            this.Settings_SkinSettings_chkShowFooter.Name = "Settings_SkinSettings_chkShowFooter";
            this.Settings_SkinSettings_chkShowFooter.Size = new System.Drawing.Size(200, 21);
            this.Settings_SkinSettings_chkShowFooter.TabIndex = 12;
            this.Settings_SkinSettings_chkShowFooter.Text = "Show footer";
            // 
            // grpBoxCover
            // 
            this.grpBoxCover.Controls.Add(this.Settings_SkinSettings_chkBackgroundImage);
            this.grpBoxCover.Controls.Add(this.Settings_SkinSettings_BackgroundImage);
            this.grpBoxCover.Controls.Add(this.Settings_SkinSettings_txtBackgroundImage);
            this.grpBoxCover.Controls.Add(this.btn_BRWS_BackgroundImage);
            this.grpBoxCover.Controls.Add(this.Settings_SkinSettings_rdbTile);
            this.grpBoxCover.Controls.Add(this.Settings_SkinSettings_rdbStretch);
            this.grpBoxCover.Controls.Add(this.Settings_SkinSettings_rdbAlign);
            this.grpBoxCover.Controls.Add(this.Settings_SkinSettings_lblHalign);
            this.grpBoxCover.Controls.Add(this.Settings_SkinSettings_lstBoxHalign);
            this.grpBoxCover.Controls.Add(this.Settings_SkinSettings_lblValign);
            this.grpBoxCover.Controls.Add(this.Settings_SkinSettings_lstBoxValign);
            this.grpBoxCover.Controls.Add(this.Settings_SkinSettings_lblHoffset);
            this.grpBoxCover.Controls.Add(this.Settings_SkinSettings_lstBoxHOffset);
            this.grpBoxCover.Controls.Add(this.Settings_SkinSettings_lblVoffset);
            this.grpBoxCover.Controls.Add(this.Settings_SkinSettings_lstBoxVOffset);
            this.grpBoxCover.Controls.Add(this.Settings_SkinSettings_lblNote1);
            this.grpBoxCover.Controls.Add(this.Settings_SkinSettings_lblNote2);
            this.grpBoxCover.Location = new System.Drawing.Point(6, 200);
            this.grpBoxCover.Name = "grpBoxCover";
            this.grpBoxCover.Size = new System.Drawing.Size(470, 250);
            this.grpBoxCover.TabIndex = 1;
            this.grpBoxCover.Text = "Background Image";
            // 
            // Settings_SkinSettings_chkBackgroundImage
            // 
            this.Settings_SkinSettings_chkBackgroundImage.Location = new System.Drawing.Point(10, 22);
            this.Settings_SkinSettings_chkBackgroundImage.Name = "Settings_SkinSettings_chkBackgroundImage";
            this.Settings_SkinSettings_chkBackgroundImage.Size = new System.Drawing.Size(250, 21);
            this.Settings_SkinSettings_chkBackgroundImage.TabIndex = 0;
            this.Settings_SkinSettings_chkBackgroundImage.Text = "Use background image";
            // 
            // Settings_SkinSettings_BackgroundImage
            // 
            this.Settings_SkinSettings_BackgroundImage.Location = new System.Drawing.Point(10, 49);
            this.Settings_SkinSettings_BackgroundImage.Name = "Settings_SkinSettings_BackgroundImage";
            this.Settings_SkinSettings_BackgroundImage.Size = new System.Drawing.Size(60, 21);
            this.Settings_SkinSettings_BackgroundImage.TabIndex = 1;
            this.Settings_SkinSettings_BackgroundImage.Text = "Image";
            // 
            // Settings_SkinSettings_txtBackgroundImage
            // 
            this.Settings_SkinSettings_txtBackgroundImage.Location = new System.Drawing.Point(76, 49);
            this.Settings_SkinSettings_txtBackgroundImage.Name = "Settings_SkinSettings_txtBackgroundImage";
            this.Settings_SkinSettings_txtBackgroundImage.Size = new System.Drawing.Size(290, 21);
            this.Settings_SkinSettings_txtBackgroundImage.TabIndex = 2;
            // 
            // btn_BRWS_BackgroundImage
            // 
            this.btn_BRWS_BackgroundImage.Location = new System.Drawing.Point(372, 49);
            this.btn_BRWS_BackgroundImage.Name = "btn_BRWS_BackgroundImage";
            this.btn_BRWS_BackgroundImage.Size = new System.Drawing.Size(75, 23);
            this.btn_BRWS_BackgroundImage.TabIndex = 3;
            this.btn_BRWS_BackgroundImage.Text = "Browse";
            this.btn_BRWS_BackgroundImage.Click += new System.EventHandler(this.btn_BRWS_BackgroundImage_Click);
            // 
            // Settings_SkinSettings_rdbTile
            // 
            this.Settings_SkinSettings_rdbTile.Location = new System.Drawing.Point(10, 78);
            this.Settings_SkinSettings_rdbTile.Name = "Settings_SkinSettings_rdbTile";
            this.Settings_SkinSettings_rdbTile.Size = new System.Drawing.Size(70, 21);
            this.Settings_SkinSettings_rdbTile.TabIndex = 4;
            this.Settings_SkinSettings_rdbTile.Text = "Tile";
            // 
            // Settings_SkinSettings_rdbStretch
            // 
            this.Settings_SkinSettings_rdbStretch.Location = new System.Drawing.Point(86, 78);
            this.Settings_SkinSettings_rdbStretch.Name = "Settings_SkinSettings_rdbStretch";
            this.Settings_SkinSettings_rdbStretch.Size = new System.Drawing.Size(80, 21);
            this.Settings_SkinSettings_rdbStretch.TabIndex = 5;
            this.Settings_SkinSettings_rdbStretch.Text = "Stretch";
            // 
            // Settings_SkinSettings_rdbAlign
            // 
            this.Settings_SkinSettings_rdbAlign.Location = new System.Drawing.Point(172, 78);
            this.Settings_SkinSettings_rdbAlign.Name = "Settings_SkinSettings_rdbAlign";
            this.Settings_SkinSettings_rdbAlign.Size = new System.Drawing.Size(70, 21);
            this.Settings_SkinSettings_rdbAlign.TabIndex = 6;
            this.Settings_SkinSettings_rdbAlign.Text = "Align";
            // 
            // Settings_SkinSettings_lblHalign
            // 
            this.Settings_SkinSettings_lblHalign.Location = new System.Drawing.Point(10, 105);
            this.Settings_SkinSettings_lblHalign.Name = "Settings_SkinSettings_lblHalign";
            this.Settings_SkinSettings_lblHalign.Size = new System.Drawing.Size(60, 21);
            this.Settings_SkinSettings_lblHalign.TabIndex = 7;
            this.Settings_SkinSettings_lblHalign.Text = "Horizontal";
            // 
            // Settings_SkinSettings_lstBoxHalign
            // 
            this.Settings_SkinSettings_lstBoxHalign.Location = new System.Drawing.Point(76, 105);
            this.Settings_SkinSettings_lstBoxHalign.Name = "Settings_SkinSettings_lstBoxHalign";
            this.Settings_SkinSettings_lstBoxHalign.Size = new System.Drawing.Size(60, 56);
            this.Settings_SkinSettings_lstBoxHalign.TabIndex = 8;
            this.Settings_SkinSettings_lstBoxHalign.Items.AddRange(new object[] { "Left", "Center", "Right" });
            // 
            // Settings_SkinSettings_lblValign
            // 
            this.Settings_SkinSettings_lblValign.Location = new System.Drawing.Point(142, 105);
            this.Settings_SkinSettings_lblValign.Name = "Settings_SkinSettings_lblValign";
            this.Settings_SkinSettings_lblValign.Size = new System.Drawing.Size(50, 21);
            this.Settings_SkinSettings_lblValign.TabIndex = 9;
            this.Settings_SkinSettings_lblValign.Text = "Vertical";
            // 
            // Settings_SkinSettings_lstBoxValign
            // 
            this.Settings_SkinSettings_lstBoxValign.Location = new System.Drawing.Point(198, 105);
            this.Settings_SkinSettings_lstBoxValign.Name = "Settings_SkinSettings_lstBoxValign";
            this.Settings_SkinSettings_lstBoxValign.Size = new System.Drawing.Size(60, 56);
            this.Settings_SkinSettings_lstBoxValign.TabIndex = 10;
            this.Settings_SkinSettings_lstBoxValign.Items.AddRange(new object[] { "Top", "Middle", "Bottom" });
            // 
            // Settings_SkinSettings_lblHoffset
            // 
            this.Settings_SkinSettings_lblHoffset.Location = new System.Drawing.Point(264, 105);
            this.Settings_SkinSettings_lblHoffset.Name = "Settings_SkinSettings_lblHoffset";
            this.Settings_SkinSettings_lblHoffset.Size = new System.Drawing.Size(55, 21);
            this.Settings_SkinSettings_lblHoffset.TabIndex = 11;
            this.Settings_SkinSettings_lblHoffset.Text = "H offset";
            // 
            // Settings_SkinSettings_lstBoxHOffset
            // 
            this.Settings_SkinSettings_lstBoxHOffset.Location = new System.Drawing.Point(325, 105);
            this.Settings_SkinSettings_lstBoxHOffset.Name = "Settings_SkinSettings_lstBoxHOffset";
            this.Settings_SkinSettings_lstBoxHOffset.Size = new System.Drawing.Size(45, 56);
            this.Settings_SkinSettings_lstBoxHOffset.TabIndex = 12;
            this.Settings_SkinSettings_lstBoxHOffset.Items.AddRange(new object[] { "0", "10", "20", "30", "40", "50" });
            // 
            // Settings_SkinSettings_lblVoffset
            // 
            this.Settings_SkinSettings_lblVoffset.Location = new System.Drawing.Point(376, 105);
            this.Settings_SkinSettings_lblVoffset.Name = "Settings_SkinSettings_lblVoffset";
            this.Settings_SkinSettings_lblVoffset.Size = new System.Drawing.Size(55, 21);
            this.Settings_SkinSettings_lblVoffset.TabIndex = 13;
            this.Settings_SkinSettings_lblVoffset.Text = "V offset";
            // 
            // Settings_SkinSettings_lstBoxVOffset
            // 
            this.Settings_SkinSettings_lstBoxVOffset.Location = new System.Drawing.Point(437, 105);
            this.Settings_SkinSettings_lstBoxVOffset.Name = "Settings_SkinSettings_lstBoxVOffset";
            this.Settings_SkinSettings_lstBoxVOffset.Size = new System.Drawing.Size(45, 56);
            this.Settings_SkinSettings_lstBoxVOffset.TabIndex = 14;
            this.Settings_SkinSettings_lstBoxVOffset.Items.AddRange(new object[] { "0", "10", "20", "30", "40", "50" });
            // 
            // Settings_SkinSettings_lblNote1
            // 
            this.Settings_SkinSettings_lblNote1.Location = new System.Drawing.Point(10, 167);
            this.Settings_SkinSettings_lblNote1.Name = "Settings_SkinSettings_lblNote1";
            this.Settings_SkinSettings_lblNote1.Size = new System.Drawing.Size(450, 21);
            this.Settings_SkinSettings_lblNote1.TabIndex = 15;
            this.Settings_SkinSettings_lblNote1.Text = "Offsets are in pixels from the aligned edge.";
            // 
            // Settings_SkinSettings_lblNote2
            // 
            this.Settings_SkinSettings_lblNote2.Location = new System.Drawing.Point(10, 194);
            this.Settings_SkinSettings_lblNote2.Name = "Settings_SkinSettings_lblNote2";
            this.Settings_SkinSettings_lblNote2.Size = new System.Drawing.Size(450, 21);
            this.Settings_SkinSettings_lblNote2.TabIndex = 16;
            this.Settings_SkinSettings_lblNote2.Text = "Choosing a background colour turns the image off.";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.Settings_SkinSettings_lblEditionTitle);
            this.groupBox10.Controls.Add(this.Settings_SkinSettings_txtEditionTitle);
            this.groupBox10.Controls.Add(this.Settings_SkinSettings_chkIndexBySE);
            this.groupBox10.Controls.Add(this.Settings_SkinSettings_lblSENote);
            this.groupBox10.Location = new System.Drawing.Point(482, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(440, 110);
            this.groupBox10.TabIndex = 2;
            this.groupBox10.Text = "Edition";
            // 
            // Settings_SkinSettings_lblEditionTitle
            // 
            this.Settings_SkinSettings_lblEditionTitle.Location = new System.Drawing.Point(10, 22);
            this.Settings_SkinSettings_lblEditionTitle.Name = "Settings_SkinSettings_lblEditionTitle";
            this.Settings_SkinSettings_lblEditionTitle.Size = new System.Drawing.Size(90, 21);
            this.Settings_SkinSettings_lblEditionTitle.TabIndex = 0;
            this.Settings_SkinSettings_lblEditionTitle.Text = "Edition title";
            // 
            // Settings_SkinSettings_txtEditionTitle
            // 
            this.Settings_SkinSettings_txtEditionTitle.Location = new System.Drawing.Point(106, 22);
            this.Settings_SkinSettings_txtEditionTitle.Name = "Settings_SkinSettings_txtEditionTitle";
            this.Settings_SkinSettings_txtEditionTitle.Size = new System.Drawing.Size(316, 21);
            this.Settings_SkinSettings_txtEditionTitle.TabIndex = 1;
            // 
            // Settings_SkinSettings_chkIndexBySE
            // 
            this.Settings_SkinSettings_chkIndexBySE.Location = new System.Drawing.Point(10, 49);
            this.Settings_SkinSettings_chkIndexBySE.Name = "Settings_SkinSettings_chkIndexBySE";
            this.Settings_SkinSettings_chkIndexBySE.Size = new System.Drawing.Size(250, 21);
            this.Settings_SkinSettings_chkIndexBySE.TabIndex = 2;
            this.Settings_SkinSettings_chkIndexBySE.Text = "Index by search engines";
            // 
            // Settings_SkinSettings_lblSENote
            // 
            this.Settings_SkinSettings_lblSENote.Location = new System.Drawing.Point(10, 76);
            this.Settings_SkinSettings_lblSENote.Name = "Settings_SkinSettings_lblSENote";
            this.Settings_SkinSettings_lblSENote.Size = new System.Drawing.Size(420, 21);
            this.Settings_SkinSettings_lblSENote.TabIndex = 3;
            this.Settings_SkinSettings_lblSENote.Text = "Search engines read the table of contents and page links.";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.Settings_SkinSettings_webBrowserSkin);
            this.panel2.Location = new System.Drawing.Point(482, 120);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(440, 410);
            this.panel2.TabIndex = 3;
            // 
            // Settings_SkinSettings_webBrowserSkin
            // 
            this.Settings_SkinSettings_webBrowserSkin.Location = new System.Drawing.Point(0, 0);
            this.Settings_SkinSettings_webBrowserSkin.Name = "Settings_SkinSettings_webBrowserSkin";
            this.Settings_SkinSettings_webBrowserSkin.Size = new System.Drawing.Size(440, 410);
            this.Settings_SkinSettings_webBrowserSkin.TabIndex = 0;
            // 
            // Settings_TabLinks_dgvLinks
            // 
            this.Settings_TabLinks_dgvLinks.Location = new System.Drawing.Point(6, 6);
            this.Settings_TabLinks_dgvLinks.Name = "Settings_TabLinks_dgvLinks";
            this.Settings_TabLinks_dgvLinks.Size = new System.Drawing.Size(500, 520);
            this.Settings_TabLinks_dgvLinks.TabIndex = 0;
            this.Settings_TabLinks_dgvLinks.AllowUserToAddRows = false;
            this.Settings_TabLinks_dgvLinks.AllowUserToDeleteRows = false;
            this.Settings_TabLinks_dgvLinks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Links });
            this.Settings_TabLinks_dgvLinks.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Settings_TabLinks_dgvLinks_CellContentClick);
            this.Settings_TabLinks_dgvLinks.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Settings_TabLinks_dgvLinks_CellEndEdit);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Settings_TabLinks_webBrwserLinks);
            this.panel1.Location = new System.Drawing.Point(512, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(410, 520);
            this.panel1.TabIndex = 1;
            // 
            // Settings_TabLinks_webBrwserLinks
            // 
            this.Settings_TabLinks_webBrwserLinks.Location = new System.Drawing.Point(0, 0);
            this.Settings_TabLinks_webBrwserLinks.Name = "Settings_TabLinks_webBrwserLinks";
            this.Settings_TabLinks_webBrwserLinks.Size = new System.Drawing.Size(410, 520);
            this.Settings_TabLinks_webBrwserLinks.TabIndex = 0;
            // 
            // tabFeatures
            // 
            this.tabFeatures.Controls.Add(this.Settings_ViewerSettings_tabFeatures);
            this.tabFeatures.Controls.Add(this.Settings_ViewerSettings_tabAdvance);
            this.tabFeatures.Controls.Add(this.Settings_ViewerSettings_tabEmailSettings);
            this.tabFeatures.Location = new System.Drawing.Point(4, 4);
            this.tabFeatures.Name = "tabFeatures";
            this.tabFeatures.Size = new System.Drawing.Size(922, 524);
            this.tabFeatures.TabIndex = 0;
            // 
            // Settings_ViewerSettings_tabFeatures
            // 
            this.Settings_ViewerSettings_tabFeatures.Controls.Add(this.groupBox2);
            this.Settings_ViewerSettings_tabFeatures.Controls.Add(this.groupBox8);
            this.Settings_ViewerSettings_tabFeatures.Controls.Add(this.groupBox9);
            this.Settings_ViewerSettings_tabFeatures.Controls.Add(this.groupBox12);
            this.Settings_ViewerSettings_tabFeatures.Controls.Add(this.groupBox14);
            this.Settings_ViewerSettings_tabFeatures.Controls.Add(this.panel3);
            this.Settings_ViewerSettings_tabFeatures.Location = new System.Drawing.Point(4, 22);
            this.Settings_ViewerSettings_tabFeatures.Name = "Settings_ViewerSettings_tabFeatures";
            this.Settings_ViewerSettings_tabFeatures.Size = new System.Drawing.Size(914, 498);
            this.Settings_ViewerSettings_tabFeatures.TabIndex = 0;
            this.Settings_ViewerSettings_tabFeatures.Text = "Features";
            this.Settings_ViewerSettings_tabFeatures.UseVisualStyleBackColor = true;
            // 
            // Settings_ViewerSettings_tabAdvance
            // 
            this.Settings_ViewerSettings_tabAdvance.Controls.Add(this.Settings_ViewerSettings_chkenableAddThis);
            this.Settings_ViewerSettings_tabAdvance.Controls.Add(this.Settings_ViewerSettings_chkFullScreen);
            this.Settings_ViewerSettings_tabAdvance.Controls.Add(this.Settings_ViewerSettings_chkenableShadow);
            this.Settings_ViewerSettings_tabAdvance.Controls.Add(this.Settings_ViewerSettings_chkenablezoomImages);
            this.Settings_ViewerSettings_tabAdvance.Controls.Add(this.Settings_ViewerSettings_chkenablehelp);
            this.Settings_ViewerSettings_tabAdvance.Controls.Add(this.lblHelpUrl);
            this.Settings_ViewerSettings_tabAdvance.Controls.Add(this.Settings_ViewerSettings_txtHelpUrl);
            this.Settings_ViewerSettings_tabAdvance.Controls.Add(this.panel5);
            this.Settings_ViewerSettings_tabAdvance.Location = new System.Drawing.Point(4, 22);
            this.Settings_ViewerSettings_tabAdvance.Name = "Settings_ViewerSettings_tabAdvance";
            this.Settings_ViewerSettings_tabAdvance.Size = new System.Drawing.Size(914, 498);
            this.Settings_ViewerSettings_tabAdvance.TabIndex = 1;
            this.Settings_ViewerSettings_tabAdvance.Text = "Advanced";
            this.Settings_ViewerSettings_tabAdvance.UseVisualStyleBackColor = true;
            // 
            // Settings_ViewerSettings_tabEmailSettings
            // 
            this.Settings_ViewerSettings_tabEmailSettings.Controls.Add(this.rdbPHPMail);
            this.Settings_ViewerSettings_tabEmailSettings.Controls.Add(this.rdbASPMail);
            this.Settings_ViewerSettings_tabEmailSettings.Controls.Add(this.lblMailHostname);
            this.Settings_ViewerSettings_tabEmailSettings.Controls.Add(this.txtHostName);
            this.Settings_ViewerSettings_tabEmailSettings.Controls.Add(this.lblMailUsername);
            this.Settings_ViewerSettings_tabEmailSettings.Controls.Add(this.txtUsername);
            this.Settings_ViewerSettings_tabEmailSettings.Controls.Add(this.lblEmailPort);
            this.Settings_ViewerSettings_tabEmailSettings.Controls.Add(this.txtPort);
            this.Settings_ViewerSettings_tabEmailSettings.Controls.Add(this.txtPassword);
            this.Settings_ViewerSettings_tabEmailSettings.Controls.Add(this.chkUseEMailSSL);
            this.Settings_ViewerSettings_tabEmailSettings.Controls.Add(this.panel7);
            this.Settings_ViewerSettings_tabEmailSettings.Location = new System.Drawing.Point(4, 22);
            this.Settings_ViewerSettings_tabEmailSettings.Name = "Settings_ViewerSettings_tabEmailSettings";
            this.Settings_ViewerSettings_tabEmailSettings.Size = new System.Drawing.Size(914, 498);
            this.Settings_ViewerSettings_tabEmailSettings.TabIndex = 2;
            this.Settings_ViewerSettings_tabEmailSettings.Text = "E-mail";
            this.Settings_ViewerSettings_tabEmailSettings.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblViewToolBarOptions);
            this.groupBox2.Controls.Add(this.Settings_ViewerSettings_chkenablepagenumbers);
            this.groupBox2.Controls.Add(this.Settings_ViewerSettings_chkenablethumnails);
            this.groupBox2.Controls.Add(this.Settings_ViewerSettings_chkenablecart);
            this.groupBox2.Controls.Add(this.Settings_ViewerSettings_chkenableWishList);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(230, 140);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.Text = "Toolbar";
            // 
            // lblViewToolBarOptions
            // 
            this.lblViewToolBarOptions.Location = new System.Drawing.Point(10, 22);
            this.lblViewToolBarOptions.Name = "lblViewToolBarOptions";
            this.lblViewToolBarOptions.Size = new System.Drawing.Size(200, 21);
            this.lblViewToolBarOptions.TabIndex = 0;
            this.lblViewToolBarOptions.Text = "Toolbar options";
            // 
            // Settings_ViewerSettings_chkenablepagenumbers
            // 
            this.Settings_ViewerSettings_chkenablepagenumbers.Location = new System.Drawing.Point(10, 49);
            this.Settings_ViewerSettings_chkenablepagenumbers.Name = "Settings_ViewerSettings_chkenablepagenumbers";
            this.Settings_ViewerSettings_chkenablepagenumbers.Size = new System.Drawing.Size(200, 21);
            this.Settings_ViewerSettings_chkenablepagenumbers.TabIndex = 1;
            this.Settings_ViewerSettings_chkenablepagenumbers.Text = "Page numbers";
            // 
            // Settings_ViewerSettings_chkenablethumnails
            // 
            this.Settings_ViewerSettings_chkenablethumnails.Location = new System.Drawing.Point(10, 76);
            this.Settings_ViewerSettings_chkenablethumnails.Name = "Settings_ViewerSettings_chkenablethumnails";
            this.Settings_ViewerSettings_chkenablethumnails.Size = new System.Drawing.Size(200, 21);
            this.Settings_ViewerSettings_chkenablethumnails.TabIndex = 2;
            this.Settings_ViewerSettings_chkenablethumnails.Text = "Thumbnails";
            // 
            // Settings_ViewerSettings_chkenablecart
            // 
            this.Settings_ViewerSettings_chkenablecart.Location = new System.Drawing.Point(10, 103);
            this.Settings_ViewerSettings_chkenablecart.Name = "Settings_ViewerSettings_chkenablecart";
            this.Settings_ViewerSettings_chkenablecart.Size = new System.Drawing.Size(100, 21);
            this.Settings_ViewerSettings_chkenablecart.TabIndex = 3;
            this.Settings_ViewerSettings_chkenablecart.Text = "Cart";
            // 
            // Settings_ViewerSettings_chkenableWishList
            // 
            this.Settings_ViewerSettings_chkenableWishList.Location = new System.Drawing.Point(116, 103);
            this.Settings_ViewerSettings_chkenableWishList.Name = "Settings_ViewerSettings_chkenableWishList";
            this.Settings_ViewerSettings_chkenableWishList.Size = new System.Drawing.Size(90, 21);
            this.Settings_ViewerSettings_chkenableWishList.TabIndex = 4;
            this.Settings_ViewerSettings_chkenableWishList.Text = "Wish list";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.Settings_ViewerSettings_chkenablesearch);
            this.groupBox8.Controls.Add(this.Settings_ViewerSettings_chkenablebookmarks);
            this.groupBox8.Controls.Add(this.Settings_ViewerSettings_chkenablenotes);
            this.groupBox8.Controls.Add(this.Settings_ViewerSettings_chkenabletools);
            this.groupBox8.Location = new System.Drawing.Point(242, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(230, 140);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.Text = "Reading";
            // 
            // Settings_ViewerSettings_chkenablesearch
            // 
            this.Settings_ViewerSettings_chkenablesearch.Location = new System.Drawing.Point(10, 22);
            this.Settings_ViewerSettings_chkenablesearch.Name = "Settings_ViewerSettings_chkenablesearch";
            this.Settings_ViewerSettings_chkenablesearch.Size = new System.Drawing.Size(200, 21);
            this.Settings_ViewerSettings_chkenablesearch.TabIndex = 0;
            this.Settings_ViewerSettings_chkenablesearch.Text = "Search";
            // 
            // Settings_ViewerSettings_chkenablebookmarks
            // 
            this.Settings_ViewerSettings_chkenablebookmarks.Location = new System.Drawing.Point(10, 49);
            this.Settings_ViewerSettings_chkenablebookmarks.Name = "Settings_ViewerSettings_chkenablebookmarks";
            this.Settings_ViewerSettings_chkenablebookmarks.Size = new System.Drawing.Size(200, 21);
            this.Settings_ViewerSettings_chkenablebookmarks.TabIndex = 1;
            this.Settings_ViewerSettings_chkenablebookmarks.Text = "Bookmarks";
            // 
            // Settings_ViewerSettings_chkenablenotes
            // 
            this.Settings_ViewerSettings_chkenablenotes.Location = new System.Drawing.Point(10, 76);
            this.Settings_ViewerSettings_chkenablenotes.Name = "Settings_ViewerSettings_chkenablenotes";
            this.Settings_ViewerSettings_chkenablenotes.Size = new System.Drawing.Size(200, 21);
            this.Settings_ViewerSettings_chkenablenotes.TabIndex = 2;
            this.Settings_ViewerSettings_chkenablenotes.Text = "Notes";
            // 
            // Settings_ViewerSettings_chkenabletools
            // 
            this.Settings_ViewerSettings_chkenabletools.Location = new System.Drawing.Point(10, 103);
            this.Settings_ViewerSettings_chkenabletools.Name = "Settings_ViewerSettings_chkenabletools";
            this.Settings_ViewerSettings_chkenabletools.Size = new System.Drawing.Size(200, 21);
            this.Settings_ViewerSettings_chkenabletools.TabIndex = 3;
            this.Settings_ViewerSettings_chkenabletools.Text = "Tools";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.Settings_ViewerSettings_chkenableprint);
            this.groupBox9.Controls.Add(this.Settings_ViewerSettings_chkenablesound);
            this.groupBox9.Controls.Add(this.Settings_ViewerSettings_chkenableoffline);
            this.groupBox9.Controls.Add(this.Settings_ViewerSettings_chkenablesend);
            this.groupBox9.Controls.Add(this.Settings_ViewerSettings_chkenableTranslate);
            this.groupBox9.Location = new System.Drawing.Point(478, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(230, 140);
            this.groupBox9.TabIndex = 2;
            this.groupBox9.Text = "Sharing";
            // 
            // Settings_ViewerSettings_chkenableprint
            // 
            this.Settings_ViewerSettings_chkenableprint.Location = new System.Drawing.Point(10, 22);
            this.Settings_ViewerSettings_chkenableprint.Name = "Settings_ViewerSettings_chkenableprint";
            this.Settings_ViewerSettings_chkenableprint.Size = new System.Drawing.Size(100, 21);
            this.Settings_ViewerSettings_chkenableprint.TabIndex = 0;
            this.Settings_ViewerSettings_chkenableprint.Text = "Print";
            // 
            // Settings_ViewerSettings_chkenablesound
            // 
            this.Settings_ViewerSettings_chkenablesound.Location = new System.Drawing.Point(116, 22);
            this.Settings_ViewerSettings_chkenablesound.Name = "Settings_ViewerSettings_chkenablesound";
            this.Settings_ViewerSettings_chkenablesound.Size = new System.Drawing.Size(90, 21);
            this.Settings_ViewerSettings_chkenablesound.TabIndex = 1;
            this.Settings_ViewerSettings_chkenablesound.Text = "Sound";
            // 
            // Settings_ViewerSettings_chkenableoffline
            // 
            this.Settings_ViewerSettings_chkenableoffline.Location = new System.Drawing.Point(10, 49);
            this.Settings_ViewerSettings_chkenableoffline.Name = "Settings_ViewerSettings_chkenableoffline";
            this.Settings_ViewerSettings_chkenableoffline.Size = new System.Drawing.Size(100, 21);
            this.Settings_ViewerSettings_chkenableoffline.TabIndex = 2;
            this.Settings_ViewerSettings_chkenableoffline.Text = "Offline";
            // 
            // Settings_ViewerSettings_chkenablesend
            // 
            this.Settings_ViewerSettings_chkenablesend.Location = new System.Drawing.Point(116, 49);
            this.Settings_ViewerSettings_chkenablesend.Name = "Settings_ViewerSettings_chkenablesend";
            this.Settings_ViewerSettings_chkenablesend.Size = new System.Drawing.Size(90, 21);
            this.Settings_ViewerSettings_chkenablesend.TabIndex = 3;
            this.Settings_ViewerSettings_chkenablesend.Text = "Send";
            // 
            // Settings_ViewerSettings_chkenableTranslate
            // 
            this.Settings_ViewerSettings_chkenableTranslate.Location = new System.Drawing.Point(10, 76);
            this.Settings_ViewerSettings_chkenableTranslate.Name = "Settings_ViewerSettings_chkenableTranslate";
            this.Settings_ViewerSettings_chkenableTranslate.Size = new System.Drawing.Size(200, 21);
            this.Settings_ViewerSettings_chkenableTranslate.TabIndex = 4;
            this.Settings_ViewerSettings_chkenableTranslate.Text = "Translate";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.lblThumbnailViewerSettings);
            this.groupBox12.Controls.Add(this.lblThumbWidth);
            this.groupBox12.Controls.Add(this.Settings_ViewerSettings_txtThumbWidth);
            this.groupBox12.Controls.Add(this.ThumbWidthText);
            this.groupBox12.Controls.Add(this.lblThumbHeigth);
            this.groupBox12.Controls.Add(this.Settings_ViewerSettings_ThumbHeight);
            this.groupBox12.Controls.Add(this.lblThumbHeigthText);
            this.groupBox12.Controls.Add(this.lblMargin);
            this.groupBox12.Controls.Add(this.Settings_ViewerSettings_txtMargin);
            this.groupBox12.Controls.Add(this.lblMarginText);
            this.groupBox12.Controls.Add(this.lblBackgroundAlpha);
            this.groupBox12.Controls.Add(this.Settings_ViewerSettings_txtBackgroungAlpha);
            this.groupBox12.Controls.Add(this.ThumbholderX);
            this.groupBox12.Controls.Add(this.Settings_ViewerSettings_txtThumbholderX);
            this.groupBox12.Controls.Add(this.lblBorderColor);
            this.groupBox12.Controls.Add(this.Settings_ViewerSettings_btnThubnailBorderColor);
            this.groupBox12.Controls.Add(this.lblPageNumberColor);
            this.groupBox12.Controls.Add(this.Settings_ViewerSettings_btnPageNoColor);
            this.groupBox12.Controls.Add(this.lblScrollerSpeed);
            this.groupBox12.Controls.Add(this.Settings_ViewerSettings_lstBoxScrollerSpeed);
            this.groupBox12.Controls.Add(this.lblBorderWidth);
            this.groupBox12.Controls.Add(this.Settings_ViewerSettings_lstBoxBorderWidth);
            this.groupBox12.Location = new System.Drawing.Point(6, 150);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(466, 200);
            this.groupBox12.TabIndex = 3;
            this.groupBox12.Text = "Thumbnails";
            // 
            // lblThumbnailViewerSettings
            // 
            this.lblThumbnailViewerSettings.Location = new System.Drawing.Point(10, 22);
            this.lblThumbnailViewerSettings.Name = "lblThumbnailViewerSettings";
            this.lblThumbnailViewerSettings.Size = new System.Drawing.Size(440, 21);
            this.lblThumbnailViewerSettings.TabIndex = 0;
            this.lblThumbnailViewerSettings.Text = "Thumbnail viewer settings";
            // 
            // lblThumbWidth
            // 
            this.lblThumbWidth.Location = new System.Drawing.Point(10, 49);
            this.lblThumbWidth.Name = "lblThumbWidth";
            this.lblThumbWidth.Size = new System.Drawing.Size(80, 21);
            this.lblThumbWidth.TabIndex = 1;
            this.lblThumbWidth.Text = "Width";
            // 
            // Settings_ViewerSettings_txtThumbWidth
            // 
            this.Settings_ViewerSettings_txtThumbWidth.Location = new System.Drawing.Point(96, 49);
            this.Settings_ViewerSettings_txtThumbWidth.Mask = "9999";
            this.Settings_ViewerSettings_txtThumbWidth.Name = "Settings_ViewerSettings_txtThumbWidth";
            this.Settings_ViewerSettings_txtThumbWidth.Size = new System.Drawing.Size(50, 21);
            this.Settings_ViewerSettings_txtThumbWidth.TabIndex = 2;
            // 
            // ThumbWidthText
            // 
            this.ThumbWidthText.Location = new System.Drawing.Point(152, 49);
            this.ThumbWidthText.Name = "ThumbWidthText";
            this.ThumbWidthText.Size = new System.Drawing.Size(30, 21);
            this.ThumbWidthText.TabIndex = 3;
            this.ThumbWidthText.Text = "px";
            // 
            // lblThumbHeigth
            // 
            this.lblThumbHeigth.Location = new System.Drawing.Point(188, 49);
            this.lblThumbHeigth.Name = "lblThumbHeigth";
            this.lblThumbHeigth.Size = new System.Drawing.Size(80, 21);
            this.lblThumbHeigth.TabIndex = 4;
            this.lblThumbHeigth.Text = "Height";
            // 
            // Settings_ViewerSettings_ThumbHeight
            // 
            this.Settings_ViewerSettings_ThumbHeight.Location = new System.Drawing.Point(274, 49);
            this.Settings_ViewerSettings_ThumbHeight.Mask = "9999";
            this.Settings_ViewerSettings_ThumbHeight.Name = "Settings_ViewerSettings_ThumbHeight";
            this.Settings_ViewerSettings_ThumbHeight.Size = new System.Drawing.Size(50, 21);
            this.Settings_ViewerSettings_ThumbHeight.TabIndex = 5;
            // 
            // lblThumbHeigthText
            // 
            this.lblThumbHeigthText.Location = new System.Drawing.Point(330, 49);
            this.lblThumbHeigthText.Name = "lblThumbHeigthText";
            this.lblThumbHeigthText.Size = new System.Drawing.Size(30, 21);
            this.lblThumbHeigthText.TabIndex = 6;
            this.lblThumbHeigthText.Text = "px";
            // 
            // lblMargin
            // 
            this.lblMargin.Location = new System.Drawing.Point(10, 76);
            this.lblMargin.Name = "lblMargin";
            this.lblMargin.Size = new System.Drawing.Size(80, 21);
            this.lblMargin.TabIndex = 7;
            this.lblMargin.Text = "Margin";
            // 
            // Settings_ViewerSettings_txtMargin
            // 
            this.Settings_ViewerSettings_txtMargin.Location = new System.Drawing.Point(96, 76);
            this.Settings_ViewerSettings_txtMargin.Mask = "9999";
            this.Settings_ViewerSettings_txtMargin.Name = "Settings_ViewerSettings_txtMargin";
            this.Settings_ViewerSettings_txtMargin.Size = new System.Drawing.Size(50, 21);
            this.Settings_ViewerSettings_txtMargin.TabIndex = 8;
            // 
            // lblMarginText
            // 
            this.lblMarginText.Location = new System.Drawing.Point(152, 76);
            this.lblMarginText.Name = "lblMarginText";
            this.lblMarginText.Size = new System.Drawing.Size(30, 21);
            this.lblMarginText.TabIndex = 9;
            this.lblMarginText.Text = "px";
            // 
            // lblBackgroundAlpha
            // 
            this.lblBackgroundAlpha.Location = new System.Drawing.Point(188, 76);
            this.lblBackgroundAlpha.Name = "lblBackgroundAlpha";
            this.lblBackgroundAlpha.Size = new System.Drawing.Size(80, 21);
            this.lblBackgroundAlpha.TabIndex = 10;
            this.lblBackgroundAlpha.Text = "Alpha";
            // 
            // Settings_ViewerSettings_txtBackgroungAlpha
            // 
            this.Settings_ViewerSettings_txtBackgroungAlpha.Location = new System.Drawing.Point(274, 76);
            this.Settings_ViewerSettings_txtBackgroungAlpha.Mask = "9999";
            this.Settings_ViewerSettings_txtBackgroungAlpha.Name = "Settings_ViewerSettings_txtBackgroungAlpha";
            this.Settings_ViewerSettings_txtBackgroungAlpha.Size = new System.Drawing.Size(50, 21);
            this.Settings_ViewerSettings_txtBackgroungAlpha.TabIndex = 11;
            // 
            // ThumbholderX
            // 
            this.ThumbholderX.Location = new System.Drawing.Point(330, 76);
            this.ThumbholderX.Name = "ThumbholderX";
            this.ThumbholderX.Size = new System.Drawing.Size(30, 21);
            this.ThumbholderX.TabIndex = 12;
            this.ThumbholderX.Text = "X";
            // 
            // Settings_ViewerSettings_txtThumbholderX
            // 
            this.Settings_ViewerSettings_txtThumbholderX.Location = new System.Drawing.Point(366, 76);
            this.Settings_ViewerSettings_txtThumbholderX.Mask = "9999";
            this.Settings_ViewerSettings_txtThumbholderX.Name = "Settings_ViewerSettings_txtThumbholderX";
            this.Settings_ViewerSettings_txtThumbholderX.Size = new System.Drawing.Size(50, 21);
            this.Settings_ViewerSettings_txtThumbholderX.TabIndex = 13;
            // 
            // lblBorderColor
            // 
            this.lblBorderColor.Location = new System.Drawing.Point(10, 103);
            this.lblBorderColor.Name = "lblBorderColor";
            this.lblBorderColor.Size = new System.Drawing.Size(80, 21);
            this.lblBorderColor.TabIndex = 14;
            this.lblBorderColor.Text = "Border";
            // 
            // Settings_ViewerSettings_btnThubnailBorderColor
            // 
            this.Settings_ViewerSettings_btnThubnailBorderColor.Location = new System.Drawing.Point(96, 103);
            this.Settings_ViewerSettings_btnThubnailBorderColor.Name = "Settings_ViewerSettings_btnThubnailBorderColor";
            this.Settings_ViewerSettings_btnThubnailBorderColor.Size = new System.Drawing.Size(40, 21);
            this.Settings_ViewerSettings_btnThubnailBorderColor.TabIndex = 15;
            this.Settings_ViewerSettings_btnThubnailBorderColor.Click += new System.EventHandler(this.Settings_ColorChange_Click);
            // 
            // lblPageNumberColor
            // 
            this.lblPageNumberColor.Location = new System.Drawing.Point(142, 103);
            this.lblPageNumberColor.Name = "lblPageNumberColor";
            this.lblPageNumberColor.Size = new System.Drawing.Size(90, 21);
            this.lblPageNumberColor.TabIndex = 16;
            this.lblPageNumberColor.Text = "Page number";
            // 
            // Settings_ViewerSettings_btnPageNoColor
            // 
            this.Settings_ViewerSettings_btnPageNoColor.Location = new System.Drawing.Point(238, 103);
            this.Settings_ViewerSettings_btnPageNoColor.Name = "Settings_ViewerSettings_btnPageNoColor";
            this.Settings_ViewerSettings_btnPageNoColor.Size = new System.Drawing.Size(40, 21);
            this.Settings_ViewerSettings_btnPageNoColor.TabIndex = 17;
            this.Settings_ViewerSettings_btnPageNoColor.Click += new System.EventHandler(this.Settings_ColorChange_Click);
            // 
            // lblScrollerSpeed
            // 
            this.lblScrollerSpeed.Location = new System.Drawing.Point(10, 130);
            this.lblScrollerSpeed.Name = "lblScrollerSpeed";
            this.lblScrollerSpeed.Size = new System.Drawing.Size(80, 21);
            this.lblScrollerSpeed.TabIndex = 18;
            this.lblScrollerSpeed.Text = "Scroller speed";
            // 
            // Settings_ViewerSettings_lstBoxScrollerSpeed
            // 
            this.Settings_ViewerSettings_lstBoxScrollerSpeed.Location = new System.Drawing.Point(96, 130);
            this.Settings_ViewerSettings_lstBoxScrollerSpeed.Name = "Settings_ViewerSettings_lstBoxScrollerSpeed";
            this.Settings_ViewerSettings_lstBoxScrollerSpeed.Size = new System.Drawing.Size(50, 40);
            this.Settings_ViewerSettings_lstBoxScrollerSpeed.TabIndex = 19;
            this.Settings_ViewerSettings_lstBoxScrollerSpeed.Items.AddRange(new object[] { "5", "10", "15", "20", "25", "30" });
            // 
            // lblBorderWidth
            // 
            this.lblBorderWidth.Location = new System.Drawing.Point(152, 130);
            this.lblBorderWidth.Name = "lblBorderWidth";
            this.lblBorderWidth.Size = new System.Drawing.Size(80, 21);
            this.lblBorderWidth.TabIndex = 20;
            this.lblBorderWidth.Text = "Border width";
            // 
            // Settings_ViewerSettings_lstBoxBorderWidth
            // 
            this.Settings_ViewerSettings_lstBoxBorderWidth.Location = new System.Drawing.Point(238, 130);
            this.Settings_ViewerSettings_lstBoxBorderWidth.Name = "Settings_ViewerSettings_lstBoxBorderWidth";
            this.Settings_ViewerSettings_lstBoxBorderWidth.Size = new System.Drawing.Size(50, 40);
            this.Settings_ViewerSettings_lstBoxBorderWidth.TabIndex = 21;
            this.Settings_ViewerSettings_lstBoxBorderWidth.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5" });
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.lblTOCtype);
            this.groupBox14.Controls.Add(this.rdbTOCGotoPage);
            this.groupBox14.Controls.Add(this.rdbTOCIndex);
            this.groupBox14.Controls.Add(this.rdbTOCDisable);
            this.groupBox14.Controls.Add(this.Settings_ViewerSettings_chkenableTOC);
            this.groupBox14.Controls.Add(this.Settings_ViewerSettings_chkenableContents);
            this.groupBox14.Controls.Add(this.dgvTOC);
            this.groupBox14.Controls.Add(this.btnAddTOC);
            this.groupBox14.Controls.Add(this.btnDeleteTOC);
            this.groupBox14.Controls.Add(this.btnMoveUp);
            this.groupBox14.Controls.Add(this.btnMoveDown);
            this.groupBox14.Controls.Add(this.btnClearAllTOC);
            this.groupBox14.Location = new System.Drawing.Point(478, 150);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(430, 320);
            this.groupBox14.TabIndex = 4;
            this.groupBox14.Text = "Table of Contents";
            // 
            // lblTOCtype
            // 
            this.lblTOCtype.Location = new System.Drawing.Point(10, 22);
            this.lblTOCtype.Name = "lblTOCtype";
            this.lblTOCtype.Size = new System.Drawing.Size(60, 21);
            this.lblTOCtype.TabIndex = 0;
            this.lblTOCtype.Text = "Type";
            // 
            // rdbTOCGotoPage
            // 
            this.rdbTOCGotoPage.Location = new System.Drawing.Point(76, 22);
            this.rdbTOCGotoPage.Name = "rdbTOCGotoPage";
            this.rdbTOCGotoPage.Size = new System.Drawing.Size(110, 21);
            this.rdbTOCGotoPage.TabIndex = 1;
            this.rdbTOCGotoPage.Text = "Go to page";
            // 
            // rdbTOCIndex
            // 
            this.rdbTOCIndex.Location = new System.Drawing.Point(192, 22);
            this.rdbTOCIndex.Name = "rdbTOCIndex";
            this.rdbTOCIndex.Size = new System.Drawing.Size(90, 21);
            this.rdbTOCIndex.TabIndex = 2;
            this.rdbTOCIndex.Text = "Index";
            // 
            // rdbTOCDisable
            // 
            this.rdbTOCDisable.Location = new System.Drawing.Point(288, 22);
            this.rdbTOCDisable.Name = "rdbTOCDisable";
            this.rdbTOCDisable.Size = new System.Drawing.Size(90, 21);
            this.rdbTOCDisable.TabIndex = 3;
            this.rdbTOCDisable.Text = "Disabled";
            // 
            // Settings_ViewerSettings_chkenableTOC
            // 
            this.Settings_ViewerSettings_chkenableTOC.Location = new System.Drawing.Point(10, 49);
            this.Settings_ViewerSettings_chkenableTOC.Name = "Settings_ViewerSettings_chkenableTOC";
            this.Settings_ViewerSettings_chkenableTOC.Size = new System.Drawing.Size(120, 21);
            this.Settings_ViewerSettings_chkenableTOC.TabIndex = 4;
            this.Settings_ViewerSettings_chkenableTOC.Text = "Enable TOC";
            // 
            // Settings_ViewerSettings_chkenableContents
            // 
            this.Settings_ViewerSettings_chkenableContents.Location = new System.Drawing.Point(136, 49);
            this.Settings_ViewerSettings_chkenableContents.Name = "Settings_ViewerSettings_chkenableContents";
            this.Settings_ViewerSettings_chkenableContents.Size = new System.Drawing.Size(150, 21);
            this.Settings_ViewerSettings_chkenableContents.TabIndex = 5;
            this.Settings_ViewerSettings_chkenableContents.Text = "Contents";
            this.Settings_ViewerSettings_chkenableContents.CheckStateChanged += new System.EventHandler(this.Settings_ViewerSettings_chkenableContents_CheckStateChanged);
            // 
            // dgvTOC
            // 
            this.dgvTOC.Location = new System.Drawing.Point(10, 76);
            this.dgvTOC.Name = "dgvTOC";
            this.dgvTOC.Size = new System.Drawing.Size(260, 230);
            this.dgvTOC.TabIndex = 6;
            this.dgvTOC.AllowUserToAddRows = false;
            this.dgvTOC.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTOC.MultiSelect = false;
            this.dgvTOC.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvTOC_UserDeletingRow);
            this.dgvTOC.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvTOC_DataError);
            this.dgvTOC.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvTOC_CellFormatting);
            this.dgvTOC.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvTOC_DefaultValuesNeeded);
            // 
            // btnAddTOC
            // 
            this.btnAddTOC.Location = new System.Drawing.Point(276, 76);
            this.btnAddTOC.Name = "btnAddTOC";
            this.btnAddTOC.Size = new System.Drawing.Size(70, 25);
            this.btnAddTOC.TabIndex = 7;
            this.btnAddTOC.Text = "Add";
            this.btnAddTOC.Click += new System.EventHandler(this.btnAddTOC_Click);
            // 
            // btnDeleteTOC
            // 
            this.btnDeleteTOC.Location = new System.Drawing.Point(276, 138);
            this.btnDeleteTOC.Name = "btnDeleteTOC";
            this.btnDeleteTOC.Size = new System.Drawing.Size(70, 25);
            this.btnDeleteTOC.TabIndex = 8;
            this.btnDeleteTOC.Text = "Delete";
            this.btnDeleteTOC.Click += new System.EventHandler(this.btnDeleteTOC_Click);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.Location = new System.Drawing.Point(276, 168);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(70, 25);
            this.btnMoveUp.TabIndex = 9;
            this.btnMoveUp.Text = "Up";
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.Location = new System.Drawing.Point(276, 198);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(70, 25);
            this.btnMoveDown.TabIndex = 10;
            this.btnMoveDown.Text = "Down";
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // btnClearAllTOC
            // 
            this.btnClearAllTOC.Location = new System.Drawing.Point(276, 228);
            this.btnClearAllTOC.Name = "btnClearAllTOC";
            this.btnClearAllTOC.Size = new System.Drawing.Size(70, 25);
            this.btnClearAllTOC.TabIndex = 11;
            this.btnClearAllTOC.Text = "Clear";
            this.btnClearAllTOC.Click += new System.EventHandler(this.btnClearAllTOC_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.WebBrowserViewerFeatures);
            this.panel3.Location = new System.Drawing.Point(6, 354);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(466, 140);
            this.panel3.TabIndex = 5;
            // 
            // WebBrowserViewerFeatures
            // 
            this.WebBrowserViewerFeatures.Location = new System.Drawing.Point(0, 0);
            this.WebBrowserViewerFeatures.Name = "WebBrowserViewerFeatures";
            this.WebBrowserViewerFeatures.Size = new System.Drawing.Size(466, 140);
            this.WebBrowserViewerFeatures.TabIndex = 0;
            // 
            // Settings_ViewerSettings_chkenableAddThis
            // 
            this.Settings_ViewerSettings_chkenableAddThis.Location = new System.Drawing.Point(10, 22);
            this.Settings_ViewerSettings_chkenableAddThis.Name = "Settings_ViewerSettings_chkenableAddThis";
            this.Settings_ViewerSettings_chkenableAddThis.Size = new System.Drawing.Size(250, 21);
            this.Settings_ViewerSettings_chkenableAddThis.TabIndex = 0;
            this.Settings_ViewerSettings_chkenableAddThis.Text = "AddThis sharing";
            // 
            // Settings_ViewerSettings_chkFullScreen
            // 
            this.Settings_ViewerSettings_chkFullScreen.Location = new System.Drawing.Point(10, 49);
            this.Settings_ViewerSettings_chkFullScreen.Name = "Settings_ViewerSettings_chkFullScreen";
            this.Settings_ViewerSettings_chkFullScreen.Size = new System.Drawing.Size(250, 21);
            this.Settings_ViewerSettings_chkFullScreen.TabIndex = 1;
            this.Settings_ViewerSettings_chkFullScreen.Text = "Full screen";
            // 
            // Settings_ViewerSettings_chkenableShadow
            // 
            this.Settings_ViewerSettings_chkenableShadow.Location = new System.Drawing.Point(10, 76);
            this.Settings_ViewerSettings_chkenableShadow.Name = "Settings_ViewerSettings_chkenableShadow";
            this.Settings_ViewerSettings_chkenableShadow.Size = new System.Drawing.Size(250, 21);
            this.Settings_ViewerSettings_chkenableShadow.TabIndex = 2;
            this.Settings_ViewerSettings_chkenableShadow.Text = "Page background";
            // 
            // Settings_ViewerSettings_chkenablezoomImages
            // 
            this.Settings_ViewerSettings_chkenablezoomImages.Location = new System.Drawing.Point(10, 103);
            this.Settings_ViewerSettings_chkenablezoomImages.Name = "Settings_ViewerSettings_chkenablezoomImages";
            this.Settings_ViewerSettings_chkenablezoomImages.Size = new System.Drawing.Size(250, 21);
            this.Settings_ViewerSettings_chkenablezoomImages.TabIndex = 3;
            this.Settings_ViewerSettings_chkenablezoomImages.Text = "Use only zoom images";
            // 
            // Settings_ViewerSettings_chkenablehelp
            // 
            this.Settings_ViewerSettings_chkenablehelp.Location = new System.Drawing.Point(10, 130);
            this.Settings_ViewerSettings_chkenablehelp.Name = "Settings_ViewerSettings_chkenablehelp";
            this.Settings_ViewerSettings_chkenablehelp.Size = new System.Drawing.Size(250, 21);
            this.Settings_ViewerSettings_chkenablehelp.TabIndex = 4;
            this.Settings_ViewerSettings_chkenablehelp.Text = "Help";
            this.Settings_ViewerSettings_chkenablehelp.CheckedChanged += new System.EventHandler(this.Settings_ViewerSettings_chkenablehelp_CheckedChanged);
            // 
            // lblHelpUrl
            // 
            this.lblHelpUrl.Location = new System.Drawing.Point(10, 157);
            this.lblHelpUrl.Name = "lblHelpUrl";
            this.lblHelpUrl.Size = new System.Drawing.Size(80, 21);
            this.lblHelpUrl.TabIndex = 5;
            this.lblHelpUrl.Text = "Help URL";
            // 
            // Settings_ViewerSettings_txtHelpUrl
            // 
            this.Settings_ViewerSettings_txtHelpUrl.Location = new System.Drawing.Point(96, 157);
            this.Settings_ViewerSettings_txtHelpUrl.Name = "Settings_ViewerSettings_txtHelpUrl";
            this.Settings_ViewerSettings_txtHelpUrl.Size = new System.Drawing.Size(300, 21);
            this.Settings_ViewerSettings_txtHelpUrl.TabIndex = 6;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.WebBrowserAdvanceFeatures);
            this.panel5.Location = new System.Drawing.Point(480, 6);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(426, 486);
            this.panel5.TabIndex = 7;
            // 
            // WebBrowserAdvanceFeatures
            // 
            this.WebBrowserAdvanceFeatures.Location = new System.Drawing.Point(0, 0);
            this.WebBrowserAdvanceFeatures.Name = "WebBrowserAdvanceFeatures";
            this.WebBrowserAdvanceFeatures.Size = new System.Drawing.Size(426, 486);
            this.WebBrowserAdvanceFeatures.TabIndex = 0;
            // 
            // rdbPHPMail
            // 
            this.rdbPHPMail.Location = new System.Drawing.Point(10, 22);
            this.rdbPHPMail.Name = "rdbPHPMail";
            this.rdbPHPMail.Size = new System.Drawing.Size(80, 21);
            this.rdbPHPMail.TabIndex = 0;
            this.rdbPHPMail.Text = "PHP";
            // 
            // rdbASPMail
            // 
            this.rdbASPMail.Location = new System.Drawing.Point(96, 22);
            this.rdbASPMail.Name = "rdbASPMail";
            this.rdbASPMail.Size = new System.Drawing.Size(80, 21);
            this.rdbASPMail.TabIndex = 1;
            this.rdbASPMail.Text = "ASP";
            // 
            // lblMailHostname
            // 
            this.lblMailHostname.Location = new System.Drawing.Point(10, 49);
            this.lblMailHostname.Name = "lblMailHostname";
            this.lblMailHostname.Size = new System.Drawing.Size(90, 21);
            this.lblMailHostname.TabIndex = 2;
            this.lblMailHostname.Text = "Host name";
            // 
            // txtHostName
            // 
            this.txtHostName.Location = new System.Drawing.Point(106, 49);
            this.txtHostName.Name = "txtHostName";
            this.txtHostName.Size = new System.Drawing.Size(250, 21);
            this.txtHostName.TabIndex = 3;
            // 
            // lblMailUsername
            // 
            this.lblMailUsername.Location = new System.Drawing.Point(10, 76);
            this.lblMailUsername.Name = "lblMailUsername";
            this.lblMailUsername.Size = new System.Drawing.Size(90, 21);
            this.lblMailUsername.TabIndex = 4;
            this.lblMailUsername.Text = "User name";
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(106, 76);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(250, 21);
            this.txtUsername.TabIndex = 5;
            // 
            // lblEmailPort
            // 
            this.lblEmailPort.Location = new System.Drawing.Point(10, 103);
            this.lblEmailPort.Name = "lblEmailPort";
            this.lblEmailPort.Size = new System.Drawing.Size(90, 21);
            this.lblEmailPort.TabIndex = 6;
            this.lblEmailPort.Text = "Port";
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(106, 103);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(60, 21);
            this.txtPort.TabIndex = 7;
            this.txtPort.Leave += new System.EventHandler(this.textChanged);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(10, 130);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(250, 21);
            this.txtPassword.TabIndex = 8;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // chkUseEMailSSL
            // 
            this.chkUseEMailSSL.Location = new System.Drawing.Point(10, 157);
            this.chkUseEMailSSL.Name = "chkUseEMailSSL";
            this.chkUseEMailSSL.Size = new System.Drawing.Size(200, 21);
            this.chkUseEMailSSL.TabIndex = 9;
            this.chkUseEMailSSL.Text = "Use SSL";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.WebBrowserEmailSettings);
            this.panel7.Location = new System.Drawing.Point(480, 6);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(426, 486);
            this.panel7.TabIndex = 10;
            // 
            // WebBrowserEmailSettings
            // 
            this.WebBrowserEmailSettings.Location = new System.Drawing.Point(0, 0);
            this.WebBrowserEmailSettings.Name = "WebBrowserEmailSettings";
            this.WebBrowserEmailSettings.Size = new System.Drawing.Size(426, 486);
            this.WebBrowserEmailSettings.TabIndex = 0;
            // 
            // lblPreviewText
            // 
            this.lblPreviewText.Location = new System.Drawing.Point(6, 8);
            this.lblPreviewText.Name = "lblPreviewText";
            this.lblPreviewText.Size = new System.Drawing.Size(700, 20);
            this.lblPreviewText.TabIndex = 0;
            this.lblPreviewText.Text = "The preview shows the publication with the current settings.";
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(846, 4);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(75, 25);
            this.btnPreview.TabIndex = 1;
            this.btnPreview.Text = "Preview";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.webBrowserPreview);
            this.panel6.Location = new System.Drawing.Point(6, 34);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(918, 494);
            this.panel6.TabIndex = 2;
            // 
            // webBrowserPreview
            // 
            this.webBrowserPreview.Location = new System.Drawing.Point(0, 0);
            this.webBrowserPreview.Name = "webBrowserPreview";
            this.webBrowserPreview.Size = new System.Drawing.Size(918, 494);
            this.webBrowserPreview.TabIndex = 0;
            // 
            // Links
            // 
            this.Links.HeaderText = "Links";
            this.Links.Name = "Links";
            this.Links.Text = "Edit";
            this.Links.UseColumnTextForButtonValue = true;
            // 
            // frmEmagSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(956, 612);
            this.Controls.Add(this.tabControleMagSettings);
            this.Controls.Add(this.Settings_btnBack);
            this.Controls.Add(this.Settings_btnFinish);
            this.Name = "frmEmagSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "eMag Settings";
            this.Activated += new System.EventHandler(this.frmEmagSettings_Activated);
            this.Load += new System.EventHandler(this.frmEmagSettings_Load);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.Settings_ViewerSettings_tabEmailSettings.ResumeLayout(false);
            this.Settings_ViewerSettings_tabAdvance.ResumeLayout(false);
            this.Settings_ViewerSettings_tabFeatures.ResumeLayout(false);
            this.tabFeatures.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.grpBoxCover.ResumeLayout(false);
            this.Settings_SkinSettings_grpBoxColor.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.grpBoxInterfacePreset.ResumeLayout(false);
            this.Settings_ViewerSettings_tabPreview.ResumeLayout(false);
            this.tabMenus.ResumeLayout(false);
            this.tabLinks.ResumeLayout(false);
            this.tabSkin.ResumeLayout(false);
            this.tabGenerealSettings.ResumeLayout(false);
            this.tabControleMagSettings.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
