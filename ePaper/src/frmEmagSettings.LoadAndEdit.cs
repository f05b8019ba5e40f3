/*
 * Loads the current publication's settings into the controls of this settings form and writes the
 * user's edits back into the document and application settings. On load, the form takes the main
 * window from its MDI parent. It fills the page-label grid and the custom table-of-contents grid
 * from the document XML, copies each stored skin and document value into its control, prepares the
 * link and video folders and shows a preview. The TOC grid is the working copy of the document's
 * customtoc element: getCustomTOC rebuilds that element from the rows and reloads the document,
 * and AddTOCPages then refills the grid from the result. Color buttons, file browsers and TOC
 * radio buttons write into the document's skin or document settings, or into the application
 * settings held by the main window. The link video manager opens as a modal dialog after the
 * document and skin XML are saved to the temporary files whose paths it is given.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace ePaper
{
    public partial class frmEmagSettings : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the document XML most recently read by getPageLabels, which parses it right after
        /// storing it.
        /// </summary>
        string sTemp = "";

        public frmEmagSettings()
        {
            InitializeComponent();
        }
        private void frmEmagSettings_Load(object sender, EventArgs e)
        {
            // Double buffering makes the form paint off-screen and show the result in one pass,
            // which avoids flicker while the many tab controls are filled; UpdateStyles applies
            // the new flags.
            this.SetStyle(ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            objLanguage = new clsLanguage();
            // objFrmMain must be set before any call below, since each one reads the current
            // document through it; if the MDI parent is some other form type, the cast throws
            // InvalidCastException.
            objFrmMain = (frmMain)MdiParent;
            getPageLabels();
            // AddTOCPages runs before getControlValues because setTOCType, called from there,
            // checks whether the TOC grid already has rows.
            AddTOCPages();
            getControlValues();

            // Creates the publisher's folders and copies the page images into them before the
            // preview is built.
            initializeLinkVideoFolders();
            // The preview is created last, after every control already holds the document's
            // values.
            objPreview = new clsPreview(MdiParent);
            showPreview(true);            
        }

        public void getPageLabels()
        {
            //read the document xml
            sTemp = objFrmMain.currentDocument.getDocXMLString();
            // Stores the page count in the form-level field so other handlers on this form see the
            // current value.
            nNumberofPages = objFrmMain.currentDocument.oDocSettings.NumberOfPages;            

            // The table holds one string row per page element and becomes the grid's data source.
            DataTable LinksTable = new DataTable("Links");            

            //Add column to datatable
            LinksTable.Columns.Add("Page Number");
            LinksTable.Columns.Add("Page Label");

            System.Xml.XmlDocument docXML = new System.Xml.XmlDocument();
            docXML.LoadXml(sTemp);

            // Each page element under the root's pages element gives one row; if the root has no
            // pages child, the indexer returns null and this line throws NullReferenceException.
            XmlNodeList oxmlNodeList = docXML.DocumentElement["pages"].SelectNodes("page");            

            //add value into links
            foreach (XmlNode node in oxmlNodeList)
            {
                DataRow drLinks;
                drLinks = LinksTable.NewRow();
                // GetNamedItem returns null when the attribute is missing, so a page element
                // without pagenum or label stops the loop with NullReferenceException before the
                // grid is bound.
                drLinks["Page Number"] = node.Attributes.GetNamedItem("pagenum").Value.ToString();
                drLinks["Page Label"] = node.Attributes.GetNamedItem("label").Value.ToString();

                LinksTable.Rows.Add(drLinks);
            }

            //Assosiate the Data Table to Datagrid View
            Settings_TabLinks_dgvLinks.DataSource = LinksTable;

            //Set width in Datagrid View
            Settings_TabLinks_dgvLinks.Columns[0].Width = 157;
            Settings_TabLinks_dgvLinks.Columns[1].Width = 157;
            Settings_TabLinks_dgvLinks.Columns[2].Width = 157;
            
        }

        /**************************functions for settings tab*************************/

        //get control Value

        public void getControlValues()
        {
            // Skin colors are stored as hex digits without the leading '#', which is added here so
            // ColorTranslator.FromHtml can parse them; for example, a stored "FF0000" becomes
            // "#FF0000" and the button shows red. A value FromHtml cannot parse throws and stops
            // the rest of the loading.
            Settings_SkinSettings_btnToolbarColor.BackColor = System.Drawing.ColorTranslator.FromHtml("#" + this.objFrmMain.currentDocument.oSkinSettings.ToolbarColor);
            Settings_SkinSettings_btnButtonsColor.BackColor = System.Drawing.ColorTranslator.FromHtml("#" + objFrmMain.currentDocument.oSkinSettings.ButtonColor);
            Settings_SkinSettings_btnTextColor.BackColor = System.Drawing.ColorTranslator.FromHtml("#" + objFrmMain.currentDocument.oSkinSettings.TextColor);
            Settings_SkinSettings_btnLoaderColor.BackColor = System.Drawing.ColorTranslator.FromHtml("#" + objFrmMain.currentDocument.oSkinSettings.LoaderColor);
            Settings_SkinSettings_btnBackgroundColor.BackColor = System.Drawing.ColorTranslator.FromHtml("#" + objFrmMain.currentDocument.oSkinSettings.BackgroundColor);
            Settings_ViewerSettings_btnThubnailBorderColor.BackColor = System.Drawing.ColorTranslator.FromHtml("#" + objFrmMain.currentDocument.oSkinSettings.ThumbBorderColor);
            Settings_ViewerSettings_btnPageNoColor.BackColor = System.Drawing.ColorTranslator.FromHtml("#" + objFrmMain.currentDocument.oSkinSettings.ThumbPageNumberColor);
            Settings_SkinSettings_btnFooterColor.BackColor = System.Drawing.ColorTranslator.FromHtml("#" + objFrmMain.currentDocument.oSkinSettings.FooterColor);

            //General tab
            if (string.IsNullOrEmpty(objFrmMain.oAppSettings.ExportOption))
            {
                // An empty export option is replaced by "Windows" and written back to the
                // application settings, so the switch always has a known value; any other unknown
                // value leaves both radio buttons as they were.
                objFrmMain.oAppSettings.ExportOption = "Windows";
            }
            
            //Export to HTML Setup
            
            switch (objFrmMain.oAppSettings.ExportOption)
            {
                case "HTML":
                    Settings_GeneralSettings_rdbExportToHtml.Checked = true;
                    break;
                case "Windows":
                    Settings_GeneralSettings_rdbExportToWindows.Checked = true;
                    break;             
            }          

            txtGAaccount.Text = objFrmMain.currentDocument.oSkinSettings.GaAccount.ToString();

            //language
            switch (objFrmMain.currentDocument.oSkinSettings.CustomlanguageID.ToString())
            {
                // Maps the stored language ID to the combo's display text; an unlisted ID leaves
                // the previous selection in place.
                case "Lang_en":
                    Settings_GeneralSettings_cmbLanguage.SelectedItem = "English";
                    break;
                case "Lang_es":
                    Settings_GeneralSettings_cmbLanguage.SelectedItem = "Spanish";
                    break;
                case "Lang_de":
                    Settings_GeneralSettings_cmbLanguage.SelectedItem = "German";
                    break;
                case "Lang_fr":
                    Settings_GeneralSettings_cmbLanguage.SelectedItem = "French";
                    break;
            }
            // Resolves the chosen text to its position in the item list and selects by that index,
            // so the shown entry is the one held in Items.
            Settings_GeneralSettings_cmbLanguage.SelectedIndex = Settings_GeneralSettings_cmbLanguage.Items.IndexOf(Settings_GeneralSettings_cmbLanguage.SelectedItem);

            txtPublicationURL.Text = objFrmMain.currentDocument.oSkinSettings.PublicationURL;

            //Publication
            if (!string.IsNullOrEmpty(objFrmMain.currentDocument.oDocSettings.Title.ToString()))
                Settings_GeneralSettings_txtDocTitle.Text = objFrmMain.currentDocument.oDocSettings.Title;
            else
                Settings_GeneralSettings_txtDocTitle.Text = "Flip Effect";

            Settings_GeneralSettings_txtDocPublisher.Text = objFrmMain.currentDocument.oDocSettings.Publisher;            
            Settings_GeneralSettings_txtDocPublication.Text = objFrmMain.currentDocument.oDocSettings.Publication;

            //first toc page setting
            int nNumberOfPages = objFrmMain.currentDocument.oDocSettings.NumberOfPages;
            // Fills the list with "1" up to the page count, as strings, so stored page numbers can
            // be found by their string form; for a 12-page document the items are "1" to "12", and
            // a FirstTOCPage of 3 selects index 2. Items are appended without clearing, so a
            // second call would add a second run of numbers.
            for (int intPagenumber = 0; intPagenumber < nNumberOfPages; intPagenumber++)
            {
                Settings_GeneralSettings_lstBoxfirsttocpage.Items.Add(Convert.ToString(intPagenumber + 1));
                Settings_GeneralSettings_lstBoxfirsttocpage.ValueMember = Convert.ToString(intPagenumber + 1);
            }
            // IndexOf returns -1 when the stored value is not in the list (for example page 0, or
            // a page past the end), and SetSelected(-1, true) throws ArgumentOutOfRangeException;
            // the same holds for each SetSelected lookup below.
            Settings_GeneralSettings_lstBoxfirsttocpage.SetSelected(Settings_GeneralSettings_lstBoxfirsttocpage.Items.IndexOf(objFrmMain.currentDocument.oDocSettings.FirstTOCPage.ToString()), true);

            //link ghosting timer
            Settings_GeneralSettings_lstBoxLinkGhostingTimer.SetSelected(Settings_GeneralSettings_lstBoxLinkGhostingTimer.Items.IndexOf(objFrmMain.currentDocument.oSkinSettings.LinkFactor.ToString()), true);            

            //zoom speed
            Settings_GeneralSettings_lstBoxZoomSpeed.SetSelected(Settings_GeneralSettings_lstBoxZoomSpeed.Items.IndexOf(objFrmMain.currentDocument.oSkinSettings.ZoomFactor.ToString()), true);

            // Writes the selected ghosting value back as Int16, so after loading, the stored
            // LinkFactor matches the list entry that is shown.
            objFrmMain.currentDocument.oSkinSettings.LinkFactor = Convert.ToInt16(Settings_GeneralSettings_lstBoxLinkGhostingTimer.SelectedItem);

            //cache size
            Settings_GeneralSettings_lsBoxCacheSize.SetSelected(Settings_GeneralSettings_lsBoxCacheSize.Items.IndexOf(objFrmMain.currentDocument.oSkinSettings.CacheSize.ToString()), true);


            /******Viewer settings******/

            //Thumbnails option            
            Settings_ViewerSettings_txtThumbWidth.Text = objFrmMain.currentDocument.oSkinSettings.Thumbwidth.ToString();
            Settings_ViewerSettings_ThumbHeight.Text = objFrmMain.currentDocument.oSkinSettings.ThumbHeight.ToString();
            Settings_ViewerSettings_txtMargin.Text = objFrmMain.currentDocument.oSkinSettings.Margin.ToString();
            Settings_ViewerSettings_lstBoxScrollerSpeed.SetSelected(Settings_ViewerSettings_lstBoxScrollerSpeed.Items.IndexOf(objFrmMain.currentDocument.oSkinSettings.SliderSpeed.ToString()), true);
            Settings_ViewerSettings_lstBoxBorderWidth.SetSelected(Settings_ViewerSettings_lstBoxBorderWidth.Items.IndexOf(objFrmMain.currentDocument.oSkinSettings.ThumbBorderWidth.ToString()), true);
            Settings_ViewerSettings_txtBackgroungAlpha.Text = objFrmMain.currentDocument.oSkinSettings.ThumbBackgroundAlpha.ToString();
            Settings_ViewerSettings_txtThumbholderX.Text = objFrmMain.currentDocument.oSkinSettings.ThumbHolderX.ToString();

            Settings_SkinSettings_txtBackgroundImage.Text = objFrmMain.currentDocument.oSkinSettings.BackgroundimagePath;

            Settings_ViewerSettings_chkenableoffline.Checked = objFrmMain.currentDocument.oSkinSettings.EnableOffline;
            Settings_ViewerSettings_chkenablePublisherLogo.Checked = objFrmMain.currentDocument.oSkinSettings.ShowPublisherLogo;
            Settings_ViewerSettings_chkenableAddThis.Checked = objFrmMain.currentDocument.oSkinSettings.EnableAddThis;
            Settings_ViewerSettings_chkFullScreen.Checked = objFrmMain.currentDocument.oSkinSettings.ShowFullScreen;
            Settings_ViewerSettings_chkenableprint.Checked = objFrmMain.currentDocument.oSkinSettings.EnablePrint;
            Settings_ViewerSettings_chkenablesound.Checked = objFrmMain.currentDocument.oSkinSettings.EnableSound;
            // Sets the same offline checkbox that was already set from EnableOffline, so IsOffline
            // is what the box finally shows.
            Settings_ViewerSettings_chkenableoffline.Checked = objFrmMain.currentDocument.oSkinSettings.IsOffline;
            Settings_ViewerSettings_chkenablesend.Checked = objFrmMain.currentDocument.oSkinSettings.EnableSend;
            Settings_ViewerSettings_chkenablesearch.Checked = objFrmMain.currentDocument.oSkinSettings.EnableSearch;
            Settings_ViewerSettings_chkenablebookmarks.Checked = objFrmMain.currentDocument.oSkinSettings.EnableBookmarks;
            Settings_ViewerSettings_chkenablenotes.Checked = objFrmMain.currentDocument.oSkinSettings.EnableNotes;
            Settings_ViewerSettings_chkenabletools.Checked = objFrmMain.currentDocument.oSkinSettings.EnableTools;
            Settings_ViewerSettings_chkenablethumnails.Checked = objFrmMain.currentDocument.oSkinSettings.EnableThumbnails;
            Settings_ViewerSettings_chkenablepagenumbers.Checked = objFrmMain.currentDocument.oSkinSettings.EnablePageNumbers;
            Settings_ViewerSettings_chkenablehelp.Checked = objFrmMain.currentDocument.oSkinSettings.EnableHelp;
            Settings_ViewerSettings_chkenablecart.Checked = objFrmMain.currentDocument.oSkinSettings.EnableCart;
            Settings_ViewerSettings_chkenableWishList.Checked = objFrmMain.currentDocument.oSkinSettings.EnableWishList;
            Settings_ViewerSettings_chkenableTranslate.Checked = objFrmMain.currentDocument.oSkinSettings.EnableTranslate;


            Settings_SkinSettings_chkShowFooter.Checked = objFrmMain.currentDocument.oSkinSettings.ShowFooter;
            Settings_SkinSettings_chkBackgroundImage.Checked = objFrmMain.currentDocument.oSkinSettings.UseBackgroundImage;
            Settings_ViewerSettings_chkenableShadow.Checked = objFrmMain.currentDocument.oSkinSettings.ShowPagesBackground;
            Settings_ViewerSettings_chkenablezoomImages.Checked = objFrmMain.currentDocument.oSkinSettings.UseZoomImages;

            // The publisher logo path comes from the application settings, not from the document,
            // and Convert.ToString turns null into an empty string.
            txtPublisherLogo.Text = Convert.ToString(this.objFrmMain.oAppSettings.PublisherLogoPath);

            //toc type
            setTOCType();
            //background image settings
            switch (objFrmMain.currentDocument.oSkinSettings.BgImageAlign)
            {
                // An alignment other than these three values leaves all three radio buttons as
                // they were.
                case "ALIGN":
                    Settings_SkinSettings_rdbAlign.Checked = true;
                    break;
                case "TILE":
                    Settings_SkinSettings_rdbTile.Checked = true;
                    break;
                case "STRETCH":
                    Settings_SkinSettings_rdbStretch.Checked = true;
                    break;
            }
            //eedition title
            Settings_SkinSettings_txtEditionTitle.Text = objFrmMain.currentDocument.oSkinSettings.EditionTitle.ToString();
            Settings_SkinSettings_chkIndexBySE.Checked = objFrmMain.currentDocument.oSkinSettings.IndexBySearchEngine;
            getIntroductionPage();

            //horizontal align
            Settings_SkinSettings_lstBoxHalign.SetSelected(Settings_SkinSettings_lstBoxHalign.Items.IndexOf(objFrmMain.currentDocument.oSkinSettings.BgHAlign), true);
            //vertical align
            Settings_SkinSettings_lstBoxValign.SetSelected(Settings_SkinSettings_lstBoxValign.Items.IndexOf(objFrmMain.currentDocument.oSkinSettings.BgVAlign), true);
            //horizontal offset
            Settings_SkinSettings_lstBoxHOffset.SetSelected(Settings_SkinSettings_lstBoxHOffset.Items.IndexOf(objFrmMain.currentDocument.oSkinSettings.BgHOffset.ToString()), true);
            //vertical offset
            Settings_SkinSettings_lstBoxVOffset.SetSelected(Settings_SkinSettings_lstBoxVOffset.Items.IndexOf(objFrmMain.currentDocument.oSkinSettings.BgVOffset.ToString()), true);

            getAdvertisementDetails();
            getEmailSettings();
            
        }
        /**************************functions for Link Tab*************************/

        
        private void Settings_TabLinks_dgvLinks_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Refreshes the form-level page count before the manager can be opened.
            nNumberofPages = objFrmMain.currentDocument.oDocSettings.NumberOfPages;

            // Only clicks in the first column open the manager; the row index is zero-based, so
            // row 0 becomes link page 1.
            if (e.ColumnIndex == 0)
            {
                //set page number
                objFrmMain.oAppSettings.CurrentLinkPage = Convert.ToInt32(e.RowIndex + 1);

                //call Link video manager
                IntializeLinkVideoManager();
            }
        }

        public void initializeLinkVideoFolders()
        {
            string sPubPath="";
            // Builds the publisher folder under the application's LinkVideoManager\Documents path;
            // with publisher P, publication M and document ID 7, the folders ensured are
            // Documents\P, P\M, P\AV and P\M\7.
            sPubPath = System.Windows.Forms.Application.StartupPath + @"\LinkVideoManager\Documents\" + objFrmMain.currentDocument.oDocSettings.Publisher;
            createDirectories(sPubPath);
            createDirectories(sPubPath + "\\" + objFrmMain.currentDocument.oDocSettings.Publication);
            createDirectories(sPubPath + "\\AV");
            createDirectories(sPubPath + "\\" +
                                   objFrmMain.currentDocument.oDocSettings.Publication + "\\" +
                                   objFrmMain.currentDocument.oDocSettings.DocID);
            string DestDir = sPubPath + "\\" +
                                   objFrmMain.currentDocument.oDocSettings.Publication + "\\" +
                                   objFrmMain.currentDocument.oDocSettings.DocID;
            // Copies the temporary page images into the per-document folder, which the calls above
            // make sure exists.
            clsUtility.CopyFiles(clsFolderSettings.sPageImagesTempFilePath.ToString(), DestDir);
            sPubPath = "";
        }

        /// <summary>
        /// Creates the folder only when it is missing; Directory.CreateDirectory also creates any
        /// missing parent folders along the path.
        /// </summary>
        public void createDirectories(string sPath)
        {
            //check and create the directory
            if (!System.IO.Directory.Exists(sPath))
                System.IO.Directory.CreateDirectory(sPath);
        }

        public void IntializeLinkVideoManager()
        {
            // setFinalValues runs before the XML strings are taken, so whatever it changes in the
            // current document is included in the files written below.
            setFinalValues();
            string sdoc_XML = objFrmMain.currentDocument.getDocXMLString();
            string sdoc_SkinSettings_XML = objFrmMain.currentDocument.getSkinSettingsXMLString();

            StreamWriter SW;
            // File.CreateText overwrites tmp.xml on every call. The seltafen folder must already
            // exist, because CreateText does not create folders and throws
            // DirectoryNotFoundException.
            using (SW = File.CreateText(System.Windows.Forms.Application.StartupPath + "\\LinkVideoManager\\seltafen\\tmp.xml"))
            {
                SW.Write(sdoc_XML);
                SW.Close();
            }
            using (SW = File.CreateText(System.Windows.Forms.Application.StartupPath + "\\LinkVideoManager\\seltafen\\tmpskin.xml"))
            {
                SW.Write(sdoc_SkinSettings_XML);
                SW.Close();
            }

            //Create and initialize LinkVideoManager            
            frmLinkVideoManager frmLVideoManager = new frmLinkVideoManager();
            // Owned by the MDI parent, so the manager window stays in front of it while open.
            frmLVideoManager.Owner = MdiParent;
            // The manager gets the LinkVideoManager root plus the two temporary file names
            // relative to it, matching the files just written.
            frmLVideoManager.m_serverName = System.Windows.Forms.Application.StartupPath + @"\LinkVideoManager\";
            frmLVideoManager.m_sDocumentXMLFile = "\\seltafen\\tmp.xml";
            frmLVideoManager.m_sSkinSettingFile = "\\seltafen\\tmpskin.xml";

            // Ensures the chain of project folders up to the publisher's AV folder, which becomes
            // the manager's media path.
            createDirectories(clsFolderSettings.sSaveProjectPath);
            createDirectories(clsFolderSettings.sSaveProjectPath + @"\LinkVideoManager");
            createDirectories(clsFolderSettings.sSaveProjectPath + @"\LinkVideoManager\Documents\");
            createDirectories(clsFolderSettings.sSaveProjectPath + @"\LinkVideoManager\Documents\" + objFrmMain.currentDocument.oDocSettings.Publisher);
            createDirectories(clsFolderSettings.sSaveProjectPath + @"\LinkVideoManager\Documents\" + objFrmMain.currentDocument.oDocSettings.Publisher + "\\AV");
            
            frmLVideoManager.m_MediaFilePath = clsFolderSettings.sSaveProjectPath + @"\LinkVideoManager\Documents\" +
                                           objFrmMain.currentDocument.oDocSettings.Publisher + "\\AV";
            // ShowDialog blocks until the manager is closed; a form shown this way is not disposed
            // when it closes, so it is disposed here.
            frmLVideoManager.ShowDialog();
            frmLVideoManager.Dispose();
        }

        //Add Table of Content pages (Content tab)
        public void AddTOCPages()
        {
            // Clears existing rows so that reloading does not append a second copy of the
            // contents.
            dgvTOC.Rows.Clear();

            // Columns are added only when both lookups fail. The first column is named
            // "ChapterName " with a trailing space, so the ChapterName lookup never finds it; the
            // StartPage lookup is what keeps a second call from adding the columns again.
            if (dgvTOC.Columns["ChapterName"] == null && dgvTOC.Columns["StartPage"] == null)
            {
                dgvTOC.Columns.Add("ChapterName ", "Chapter Name");
                dgvTOC.Columns[0].Width = 122;

                dgvTOC.Columns.Add("StartPage", "Start Page");
                dgvTOC.Columns[1].Width = 122;
            }

            string stocName = "";
            int intStartPage = 1;

            System.Xml.XmlDocument docXML = new System.Xml.XmlDocument();
            try
            {
                // Any failure while reading, such as a missing customtoc element or attribute, is
                // shown as the exception text, and rows added before the failure stay in the grid.
                docXML.LoadXml(objFrmMain.currentDocument.getDocXMLString());                
                if (docXML.DocumentElement["customtoc"].ChildNodes.Count > 0)
                {
                    XmlNodeList oxmlNodeList;
                    oxmlNodeList = docXML.DocumentElement["customtoc"].SelectNodes("content");
                    foreach (XmlNode node in oxmlNodeList)
                    {
                         stocName= node.Attributes.GetNamedItem("label").Value.ToString();
                         // gotopage must parse as an integer; a non-numeric value throws
                         // FormatException, which the catch below shows.
                         intStartPage = Convert.ToInt32(node.Attributes.GetNamedItem("gotopage").Value.ToString());
                         TocRow(stocName, intStartPage);
                    }
                }
         

           }
            catch(Exception ex)
            {
                MessageBox.Show((ex.InnerException ?? ex).ToString());
            }

          }



          //Create and insert a new row into datagridview 
        public void TocRow(string ChapterName, int GotoPage)
        {
            int NoOfPages = objFrmMain.currentDocument.oDocSettings.NumberOfPages;
            DataGridViewRow dgvRowTOC = new DataGridViewRow();

            // Turning auto-sizing off keeps the fixed column widths set when the columns were
            // added.
            dgvTOC.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dgvTOC.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

            DataGridViewTextBoxCell objcell = new DataGridViewTextBoxCell();
            objcell.Value = ChapterName;

            DataGridViewComboBoxCell objComboCell = new DataGridViewComboBoxCell();
            objComboCell.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.DropDownButton;
            objComboCell.DropDownWidth = 40;
            // The drop-down lists every page from 1 to the page count as strings, for example "1"
            // to "10" for ten pages.
            for (int pagenumber = 1; pagenumber <= NoOfPages; pagenumber++)
            {
                objComboCell.Items.Add(pagenumber.ToString());
            }
            objComboCell.DisplayMember = GotoPage.ToString();
            objComboCell.ValueMember = GotoPage.ToString();
            // The cell value is the page as a string so it matches the item strings; a GotoPage
            // outside 1 to the page count is not among the items, and the grid reports it through
            // dgvTOC_DataError.
            objComboCell.Value = GotoPage.ToString();

            dgvRowTOC.Cells.Add(objcell);
            dgvRowTOC.Cells.Add(objComboCell);
            // The text cell must come first, because getCustomTOC reads the label from cell 0 and
            // the page from cell 1.
            dgvTOC.Rows.Add(dgvRowTOC);

        }

        private void btnAddTOC_Click(object sender, EventArgs e)
        {
            //add row
            TocRow("Sample Chapter", 1);
        }

        private void btnDeleteTOC_Click(object sender, EventArgs e)
        {
            // Only the first selected row is removed, even when several rows are selected.
            if (dgvTOC.SelectedRows.Count != 0)
                dgvTOC.Rows.RemoveAt(dgvTOC.SelectedRows[0].Index);
        }

        private void dgvTOC_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            dgvTOC.Rows.RemoveAt(e.Row.Index);
            // The row is already removed, so the grid must not delete another one.
            e.Cancel = true;
        }


        //Handel Data error of dataGrid View
        private void dgvTOC_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling this event replaces the grid's own data-error dialog with this message.
            MessageBox.Show("Data error occurs:" + e.Exception.Message);
        }

        //get custom TOC from datagrid view
        //for content tab
        //set XMLDocument
        public void getCustomTOC(string oDocXML)
        {
            // Takes the document XML as a string, rebuilds its customtoc element from the grid
            // rows and reloads the current document from the result.
            System.Xml.XmlDocument docXML = new System.Xml.XmlDocument();
            docXML.LoadXml(oDocXML);
            XmlNodeList oxmlNode;
            // customtoc must exist: with no such element, the indexer returns null and this check
            // throws NullReferenceException.
            if (docXML.DocumentElement["customtoc"].ChildNodes.Count > 0)
            {
                oxmlNode = docXML.DocumentElement["customtoc"].SelectNodes("content");
                // The nodes are copied out first, because removing them while the selection is
                // walked would stop it after the first one.
                foreach (XmlNode node in oxmlNode.Cast<XmlNode>().ToList())
                {

                    // Only content children are removed; any other children of customtoc stay in
                    // place.
                    docXML.DocumentElement["customtoc"].RemoveChild(node);

                }
            }

            XmlNode oCustomTOC;
            oCustomTOC = docXML.DocumentElement["customtoc"];
            // The grid's new-row line, always the last row, is not a TOC entry.
            for (int i = 0; i < dgvTOC.RowCount && !dgvTOC.Rows[i].IsNewRow; i++)
            {
                //adding content
                XmlNode oContent;
                // Each grid row becomes one element, in grid order; rows ("Intro", "1") and
                // ("News", "4") give a content element with pname "content", label "Intro",
                // gotopage "1", followed by the News one. A cell with a null value throws
                // NullReferenceException at ToString.
                oContent = docXML.CreateElement("content");

                XmlAttribute pName;
                pName = docXML.CreateAttribute("pname");
                pName.Value = "content";
                oContent.Attributes.Append(pName);

                XmlAttribute label;
                label = docXML.CreateAttribute("label");
                label.Value = dgvTOC.Rows[i].Cells[0].Value.ToString();
                oContent.Attributes.Append(label);

                XmlAttribute GotoPage;
                GotoPage = docXML.CreateAttribute("gotopage");
                GotoPage.Value = dgvTOC.Rows[i].Cells[1].Value.ToString();
                oContent.Attributes.Append(GotoPage);

                oCustomTOC.AppendChild(oContent);

            }
            // The current document is rebuilt from the edited XML with the existing page count,
            // and the grid is then refilled from the document's XML, so it shows what the document
            // kept.
            objFrmMain.currentDocument.intializeByXML(docXML, objFrmMain.currentDocument.oDocSettings.NumberOfPages);

            dgvTOC.Rows.Clear();
            AddTOCPages();
        }

        private void dgvTOC_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        private void dgvTOC_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // New rows start with a placeholder name and page "1", given as a string so it matches
            // the combo items.
            e.Row.Cells[0].Value = "Chapter Name";
            e.Row.Cells[1].Value = "1";

        }

        //set toc type to XML
        public void getTOCType()
        {
            // Writes the radio choice into the document; the two flags are set as opposites, and
            // if neither radio is checked, both keep their current values.
            if (rdbTOCGotoPage.Checked)
            {
                // Go-to-page mode also stores the first TOC page from the list; with nothing
                // selected, SelectedItem is null and ToString throws.
                objFrmMain.currentDocument.oDocSettings.FirstTOCPage = Convert.ToInt32(Settings_GeneralSettings_lstBoxfirsttocpage.SelectedItem.ToString());
                objFrmMain.currentDocument.oSkinSettings.EnableTOC = true;
                objFrmMain.currentDocument.oSkinSettings.EnableContent = false;


            }
            else if (rdbTOCIndex.Checked)
            {
                objFrmMain.currentDocument.oSkinSettings.EnableTOC = false;
                objFrmMain.currentDocument.oSkinSettings.EnableContent = true;
            }
        }

        //set toc type to controls

        public void setTOCType()
        {
            // EnableTOC is checked first, so when both flags are true the go-to-page radio wins;
            // with neither set, the radios and the contents checkbox are left unchanged.
            if (objFrmMain.currentDocument.oSkinSettings.EnableTOC)
            {
                rdbTOCGotoPage.Checked = true;
                Settings_ViewerSettings_chkenableContents.Checked = true;

            }
            else if (objFrmMain.currentDocument.oSkinSettings.EnableContent)
            {
                rdbTOCIndex.Checked = true;
                Settings_ViewerSettings_chkenableContents.Checked = true;
            }

            // A grid holding at least one real row while bookmark extraction is on forces index
            // mode over the stored flags; this depends on AddTOCPages having filled the grid
            // before this runs.
            if ((dgvTOC.RowCount > 0) && !dgvTOC.Rows[0].IsNewRow && (objFrmMain.oAppSettings.ExtractBookmark))
            {
                rdbTOCIndex.Checked = true;
                Settings_ViewerSettings_chkenableContents.Checked = true;
                
            }
            
            
        }
        private void btnClearAllTOC_Click(object sender, EventArgs e)
        {            
            if (dgvTOC.Rows.Count > 0)
            {
                // Removes the TOC rows from the grid only; the document changes when getCustomTOC
                // next runs.
                dgvTOC.Rows.Clear();
            }
        }

        private void btnMoveUp_Click(object sender, EventArgs e)
        {

            if (dgvTOC.Rows.Count > 0)
            {
                try
                {
                    // With no selected row, SelectedRows[0] throws and the empty catch leaves the
                    // grid as it is; the top row is never moved up.
                    if (dgvTOC.SelectedRows[0].Index != 0)
                    {
                        DataGridViewRow dgvSelectedRows = new DataGridViewRow();
                        dgvSelectedRows = dgvTOC.SelectedRows[0];
                        int selectedIndex = dgvTOC.SelectedRows[0].Index;
                        dgvTOC.Rows.RemoveAt(dgvTOC.SelectedRows[0].Index);
                        // The row is taken out and reinserted one position higher, for example
                        // from index 3 to 2, then selected again so repeated clicks keep moving
                        // it.
                        dgvTOC.Rows.Insert(selectedIndex - 1, dgvSelectedRows);
                        dgvSelectedRows.Selected = true;
                    }

                }
                catch
                {

                }
            }

        }

        private void btnMoveDown_Click(object sender, EventArgs e)
        {

            if (dgvTOC.Rows.Count > 0)
            {
                try
                {

                    // The last row is not moved down; any other row is reinserted at its index
                    // plus one, for example from 2 to 3.
                    if (dgvTOC.SelectedRows[0].Index != dgvTOC.Rows.Count - 1)
                    {
                        DataGridViewRow dgvSelectedRows = new DataGridViewRow();
                        dgvSelectedRows = dgvTOC.SelectedRows[0];
                        int selectedIndex = dgvTOC.SelectedRows[0].Index;
                        dgvTOC.Rows.RemoveAt(dgvTOC.SelectedRows[0].Index);
                        dgvTOC.Rows.Insert(selectedIndex + 1, dgvSelectedRows);
                        dgvSelectedRows.Selected = true;
                    }
                }
                catch
                {
                }
            }

        }

        private void btn_BRWS_BackgroundImage_Click(object sender, EventArgs e)
        {
            // The browser opens only while the background-image checkbox is checked; the chosen
            // path goes to the text box and straight into the document's skin settings.
            if (Settings_SkinSettings_chkBackgroundImage.Checked)
            {
                OpenFileDialog opnfd = new OpenFileDialog();
                opnfd.InitialDirectory = Application.ExecutablePath.ToString();
                opnfd.Filter = "jpg files (*.jpg)|*.jpg";
                opnfd.FilterIndex = 1;
                opnfd.RestoreDirectory = true;

                if (opnfd.ShowDialog() == DialogResult.OK)
                {
                    Settings_SkinSettings_txtBackgroundImage.Text = opnfd.FileName.ToString();
                    objFrmMain.currentDocument.oSkinSettings.BackgroundimagePath = opnfd.FileName.ToString();
                }
            }
            else
            {
                MessageBox.Show("Please Check use Background Image to upload Background Image", "Information");
            }
        }

        private void Settings_Browse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlgOpenFile = new OpenFileDialog();
            dlgOpenFile.InitialDirectory = Application.ExecutablePath.ToString();

            // One handler serves both browse buttons and picks its branch by button name; a button
            // with any other name shows no dialog.
            switch (((Button)sender).Name.ToString())
            {
                
                case "btn_BRWS_IntroductionImage":
                    // The introduction may be a jpg, swf or pdf; its path is stored in the
                    // application settings before checkIntroductionImagePath is called.
                    dlgOpenFile.Filter = "jpg file (*.jpg)|*.jpg| Swf file (*.swf)|*.swf| PDF file (*.pdf)|*.pdf";
                    dlgOpenFile.FilterIndex = 1;
                    dlgOpenFile.RestoreDirectory = true;

                    if (dlgOpenFile.ShowDialog() == DialogResult.OK)
                    {
                        Settings_GeneralSettings_txtIntroPage.Text = dlgOpenFile.FileName.ToString();
                        objFrmMain.oAppSettings.IntroductionImagePath = dlgOpenFile.FileName.ToString();
                        checkIntroductionImagePath();

                    }
                    break;

                // The publisher logo path is stored in the application settings, the same place
                // getControlValues reads it from.
                case "btn_BRWS_PublisherImage":
                    dlgOpenFile.Filter = "jpg files (*.jpg)|*.jpg";
                    dlgOpenFile.FilterIndex = 1;
                    dlgOpenFile.RestoreDirectory = true;

                    if (dlgOpenFile.ShowDialog() == DialogResult.OK)
                    {
                        txtPublisherLogo.Text = dlgOpenFile.FileName.ToString();
                        objFrmMain.oAppSettings.PublisherLogoPath = dlgOpenFile.FileName.ToString();                        
                    }
                    break;
            }
        }

        private void Settings_ColorChange_Click(object sender, EventArgs e)
        {

            int btnControlWidth = 0;
            int btnControlHeight = 0;

            // Places the palette just below the clicked button by adding up the Location of the
            // button and its parents in form client coordinates; the two viewer-tab buttons sit
            // two containers deeper, so six levels are summed for them and four for the rest.
            if (((Button)sender).Name == "Settings_ViewerSettings_btnThubnailBorderColor" || ((Button)sender).Name == "Settings_ViewerSettings_btnPageNoColor")
            {
                btnControlWidth = ((Button)sender).Location.X + ((Button)sender).Parent.Location.X + ((Button)sender).Parent.Parent.Location.X + ((Button)sender).Parent.Parent.Parent.Location.X + ((Button)sender).Parent.Parent.Parent.Parent.Location.X + ((Button)sender).Parent.Parent.Parent.Parent.Parent.Location.X;
                btnControlHeight = ((Button)sender).Location.Y + ((Button)sender).Parent.Location.Y + ((Button)sender).Parent.Parent.Location.Y + ((Button)sender).Parent.Parent.Parent.Location.Y + ((Button)sender).Parent.Parent.Parent.Parent.Location.Y + ((Button)sender).Parent.Parent.Parent.Parent.Parent.Location.Y + ((Button)sender).Height;
            }
            else
            {
                // Example: a button at (10, 20) and 23 pixels high, inside parents at (5, 30), (0,
                // 25) and (3, 0), gives X 10+5+0+3 = 18 and Y 20+30+25+0+23 = 98.
                btnControlWidth = ((Button)sender).Location.X + ((Button)sender).Parent.Location.X + ((Button)sender).Parent.Parent.Location.X + ((Button)sender).Parent.Parent.Parent.Location.X;
                btnControlHeight = ((Button)sender).Location.Y + ((Button)sender).Parent.Location.Y + ((Button)sender).Parent.Parent.Location.Y + ((Button)sender).Parent.Parent.Parent.Location.Y + ((Button)sender).Height;
            }

            System.Drawing.Point oPoint = new System.Drawing.Point(btnControlWidth, btnControlHeight);            
            // Converts the summed client position to screen coordinates, which the palette dialog
            // takes as its location.
            oPoint = this.PointToScreen(oPoint);

            ColorPaletteDialog dlgColor = new ColorPaletteDialog(oPoint.X,oPoint.Y);
            dlgColor.ShowDialog();

            // Only OK changes the button color; the switch below still runs after a cancel and
            // writes the unchanged color back.
            if (dlgColor.DialogResult == DialogResult.OK)
                ((Button)sender).BackColor = dlgColor.Color;

            // Each button's color is converted by clsUtility.ToHex and stored in the skin setting
            // that getControlValues reads back with a '#' prefix.
            switch (((Button)sender).Name.ToString())
            {
                case "Settings_SkinSettings_btnToolbarColor":
                    objFrmMain.currentDocument.oSkinSettings.ToolbarColor = clsUtility.ToHex(((Button)sender).BackColor);
                    break;
                case "Settings_SkinSettings_btnButtonsColor":
                    objFrmMain.currentDocument.oSkinSettings.ButtonColor = clsUtility.ToHex(((Button)sender).BackColor);
                    break;
                case "Settings_SkinSettings_btnTextColor":
                    objFrmMain.currentDocument.oSkinSettings.TextColor = clsUtility.ToHex(((Button)sender).BackColor);
                    break;
                case "Settings_SkinSettings_btnLoaderColor":
                    objFrmMain.currentDocument.oSkinSettings.LoaderColor = clsUtility.ToHex(((Button)sender).BackColor);
                    break;
                case "Settings_SkinSettings_btnBackgroundColor":
                    // Choosing a background color unchecks the background-image checkbox, and this
                    // also happens after a cancel, since this case runs either way.
                    Settings_SkinSettings_chkBackgroundImage.Checked = false;
                    objFrmMain.currentDocument.oSkinSettings.BackgroundColor = clsUtility.ToHex(((Button)sender).BackColor);
                    break;
                case "Settings_ViewerSettings_btnThubnailBorderColor":
                    objFrmMain.currentDocument.oSkinSettings.ThumbBorderColor = clsUtility.ToHex(((Button)sender).BackColor);
                    break;
                case "Settings_ViewerSettings_btnPageNoColor":
                    objFrmMain.currentDocument.oSkinSettings.ThumbPageNumberColor = clsUtility.ToHex(((Button)sender).BackColor);
                    break;
                case "Settings_SkinSettings_btnFooterColor":
                    objFrmMain.currentDocument.oSkinSettings.FooterColor = clsUtility.ToHex(((Button)sender).BackColor);
                    break;
            }
        }
    }
}
