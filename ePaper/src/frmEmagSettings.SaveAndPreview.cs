/*
 * Moves settings between the form's controls and the shared objects on objFrmMain:
 * currentDocument's document and skin settings, and oAppSettings. The get methods fill the
 * controls from those objects, and setFinalValues with its set helpers writes every control back,
 * including page numbers and labels from the links grid. showPreview runs setFinalValues before
 * rebuilding the preview. So switching tabs, pressing the preview button, pressing Finish or most
 * activations of the form write the whole form into the shared settings. Finish first needs
 * validateBlankField to pass, which reports blank boxes or, if there are none, bad file paths, and
 * only then saves, previews and opens frmEditSave.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Text.RegularExpressions;
using DigitalFlip.Core;
using AGLPDFServiceLib;
using System.Resources;
using ePaper.Class;
using Utils.MessageBoxExLib;


namespace ePaper
{
    public partial class frmEmagSettings : Form
    {
        /*
         * Name        : "Settings_btnFinish_Click".
         * Description : Generate the view files whic are required for the Flip effect based on the user selected setting and  
         *               Open the Save wizard whick aloows user to select the storage location for the view files.
         *               
         */
        private void Settings_btnFinish_Click(object sender, EventArgs e)
        {
            // On failure the validators have already shown their own message box, so the click
            // simply ends here.
            if (validateBlankField())
            {
                setFinalValues();
                // showPreview calls setFinalValues again and catches its own errors, so
                // frmEditSave still opens when the preview fails.
                showPreview(false);
                // After the preview files are generated, the embedded browser is sent back to the
                // help page.
                webBrowserPreview.Url = new Uri(Application.StartupPath + "\\Preview\\help.html");
                frmEditSave objEditSave = new frmEditSave();
                // The save form becomes a sibling MDI child and Show does not block, so this
                // settings form stays open beside it.
                objEditSave.MdiParent = this.MdiParent;
                objEditSave.Show();

            }
        }
        /// <summary>
        /// Copies every control into the shared settings, with no checks of its own. Blank numeric
        /// boxes are rejected earlier by validateBlankField, but non-numeric text still makes
        /// Convert throw a FormatException. When called from showPreview, that exception is caught
        /// and shown to the user.
        /// </summary>
        public void setFinalValues()
        {
            //Sets the General Settings
            objFrmMain.currentDocument.oDocSettings.Title = Settings_GeneralSettings_txtDocTitle.Text.ToString();
            objFrmMain.currentDocument.oDocSettings.Publisher = Settings_GeneralSettings_txtDocPublisher.Text.ToString();
            objFrmMain.currentDocument.oDocSettings.Publication = Settings_GeneralSettings_txtDocPublication.Text;

            // The ToString calls mean an empty selection throws a NullReferenceException.
            // LinkFactor goes through Convert.ToInt16, so a list value above 32767 throws an
            // OverflowException.
            objFrmMain.currentDocument.oSkinSettings.ZoomFactor = Convert.ToInt32(Settings_GeneralSettings_lstBoxZoomSpeed.SelectedItem.ToString());
            objFrmMain.currentDocument.oSkinSettings.LinkFactor = Convert.ToInt16(Settings_GeneralSettings_lstBoxLinkGhostingTimer.SelectedItem.ToString());
            objFrmMain.currentDocument.oSkinSettings.CacheSize = Convert.ToInt32(Settings_GeneralSettings_lsBoxCacheSize.SelectedItem.ToString());
            objFrmMain.currentDocument.oSkinSettings.GaAccount = txtGAaccount.Text.ToString();

            // Sets the Viewer Setting Properties
            objFrmMain.currentDocument.oSkinSettings.Thumbwidth = Convert.ToInt32(Settings_ViewerSettings_txtThumbWidth.Text);
            objFrmMain.currentDocument.oSkinSettings.ThumbHeight = Convert.ToInt32(Settings_ViewerSettings_ThumbHeight.Text);
            objFrmMain.currentDocument.oSkinSettings.Margin = Convert.ToInt32(Settings_ViewerSettings_txtMargin.Text);
            // SelectedItem is passed as an object, and Convert.ToInt32 turns null into 0. So with
            // nothing selected, SliderSpeed and ThumbBorderWidth become 0 instead of throwing,
            // unlike the list boxes above.
            objFrmMain.currentDocument.oSkinSettings.SliderSpeed = Convert.ToInt32(Settings_ViewerSettings_lstBoxScrollerSpeed.SelectedItem);
            objFrmMain.currentDocument.oSkinSettings.ThumbBorderWidth = Convert.ToInt32(Settings_ViewerSettings_lstBoxBorderWidth.SelectedItem);
            objFrmMain.currentDocument.oSkinSettings.ThumbBackgroundAlpha = Convert.ToInt32(Settings_ViewerSettings_txtBackgroungAlpha.Text);
            objFrmMain.currentDocument.oSkinSettings.ThumbHolderX = Convert.ToInt32(Settings_ViewerSettings_txtThumbholderX.Text);
            objFrmMain.currentDocument.oSkinSettings.EnableAddThis = Settings_ViewerSettings_chkenableAddThis.Checked;
            objFrmMain.currentDocument.oSkinSettings.ShowFullScreen = Settings_ViewerSettings_chkFullScreen.Checked;
            objFrmMain.currentDocument.oSkinSettings.EnablePrint = Settings_ViewerSettings_chkenableprint.Checked;
            objFrmMain.currentDocument.oSkinSettings.EnableSound = Settings_ViewerSettings_chkenablesound.Checked;
            // IsOffline and EnableOffline are both taken from the same checkbox, so the two always
            // leave here equal.
            objFrmMain.currentDocument.oSkinSettings.IsOffline = Settings_ViewerSettings_chkenableoffline.Checked;
            objFrmMain.currentDocument.oSkinSettings.EnableOffline = Settings_ViewerSettings_chkenableoffline.Checked;
            objFrmMain.currentDocument.oSkinSettings.EnableSend = Settings_ViewerSettings_chkenablesend.Checked;
            objFrmMain.currentDocument.oSkinSettings.EnableSearch = Settings_ViewerSettings_chkenablesearch.Checked;
            objFrmMain.currentDocument.oSkinSettings.EnableBookmarks = Settings_ViewerSettings_chkenablebookmarks.Checked;
            objFrmMain.currentDocument.oSkinSettings.EnableNotes = Settings_ViewerSettings_chkenablenotes.Checked;
            objFrmMain.currentDocument.oSkinSettings.EnableTools = Settings_ViewerSettings_chkenabletools.Checked;
            objFrmMain.currentDocument.oSkinSettings.EnableThumbnails = Settings_ViewerSettings_chkenablethumnails.Checked;
            objFrmMain.currentDocument.oSkinSettings.EnablePageNumbers = Settings_ViewerSettings_chkenablepagenumbers.Checked;
            objFrmMain.currentDocument.oSkinSettings.EnableHelp = Settings_ViewerSettings_chkenablehelp.Checked;            
            objFrmMain.currentDocument.oSkinSettings.EnableCart = Settings_ViewerSettings_chkenablecart.Checked;
            objFrmMain.currentDocument.oSkinSettings.EnableWishList = Settings_ViewerSettings_chkenableWishList.Checked;
            objFrmMain.currentDocument.oSkinSettings.EnableTranslate = Settings_ViewerSettings_chkenableTranslate.Checked;

            //Get the TOC type whether it is goto page or Custom TOC and Set the Intoduction Page
            objFrmMain.currentDocument.oSkinSettings.UseBackgroundImage = Settings_SkinSettings_chkBackgroundImage.Checked;
            objFrmMain.currentDocument.oSkinSettings.ShowFooter = Settings_SkinSettings_chkShowFooter.Checked;
            objFrmMain.currentDocument.oSkinSettings.ShowPublisherLogo = Settings_ViewerSettings_chkenablePublisherLogo.Checked;
            objFrmMain.currentDocument.oSkinSettings.UseZoomImages = Settings_ViewerSettings_chkenablezoomImages.Checked;
            objFrmMain.currentDocument.oSkinSettings.ShowPagesBackground = Settings_ViewerSettings_chkenableShadow.Checked;
            getTOCType();



            // Only an exactly empty box falls back to "help.html". A box holding just a space is
            // stored as " ".
            if (Settings_ViewerSettings_txtHelpUrl.Text != "")
                objFrmMain.currentDocument.oSkinSettings.HelpURL = Settings_ViewerSettings_txtHelpUrl.Text;
            else
                objFrmMain.currentDocument.oSkinSettings.HelpURL = "help.html";
            

            // If none of the three introduction radios is checked, the stored introduction flags
            // stay as they were.
            setIntroductionPage();

           
            //Set the Background Image Alignment
            if (Settings_SkinSettings_rdbAlign.Checked)
                objFrmMain.currentDocument.oSkinSettings.BgImageAlign = "ALIGN";
            else if (Settings_SkinSettings_rdbStretch.Checked)
                objFrmMain.currentDocument.oSkinSettings.BgImageAlign = "STRETCH";
            else if (Settings_SkinSettings_rdbTile.Checked)
                objFrmMain.currentDocument.oSkinSettings.BgImageAlign = "TILE";

            // If none of the three alignment radios above is checked, BgImageAlign keeps its
            // previous value.
            objFrmMain.currentDocument.oSkinSettings.EditionTitle = Settings_SkinSettings_txtEditionTitle.Text.ToString();
            objFrmMain.currentDocument.oSkinSettings.PublicationURL = txtPublicationURL.Text;
            objFrmMain.currentDocument.oSkinSettings.IndexBySearchEngine = Settings_SkinSettings_chkIndexBySE.Checked;

            // Set the Background Image Valign,Halign,Voffset and Hoffset
            objFrmMain.currentDocument.oSkinSettings.BgHAlign = Settings_SkinSettings_lstBoxHalign.SelectedItem.ToString();
            objFrmMain.currentDocument.oSkinSettings.BgVAlign = Settings_SkinSettings_lstBoxValign.SelectedItem.ToString();
            // The offsets are parsed from the list items' text, so an item that is not an integer
            // throws.
            objFrmMain.currentDocument.oSkinSettings.BgHOffset = Convert.ToInt32(Settings_SkinSettings_lstBoxHOffset.SelectedItem.ToString());
            objFrmMain.currentDocument.oSkinSettings.BgVOffset = Convert.ToInt32(Settings_SkinSettings_lstBoxVOffset.SelectedItem.ToString());

            //Set the Application Setting Properties
            objFrmMain.oAppSettings.MiniFlipperBaseFolder = txtxBaseFolder.Text.ToString();

            //Set the Export Option
            if (Settings_GeneralSettings_rdbExportToHtml.Checked)
                objFrmMain.oAppSettings.ExportOption = "HTML";
            // These are two separate ifs: when neither radio is checked, ExportOption keeps its
            // old value.
            if (Settings_GeneralSettings_rdbExportToWindows.Checked)
                objFrmMain.oAppSettings.ExportOption = "Windows";

            //Set the Selected Language 
            switch (Settings_GeneralSettings_cmbLanguage.SelectedItem.ToString())
            {
                // Only these four names are mapped; any other item text leaves CustomlanguageID
                // unchanged.
                case "English":
                    objFrmMain.currentDocument.oSkinSettings.CustomlanguageID = "Lang_en";
                    break;
                case "Spanish":
                    objFrmMain.currentDocument.oSkinSettings.CustomlanguageID = "Lang_es";
                    break;
                case "German":
                    objFrmMain.currentDocument.oSkinSettings.CustomlanguageID = "Lang_de";
                    break;
                case "French":
                    objFrmMain.currentDocument.oSkinSettings.CustomlanguageID = "Lang_fr";
                    break;
            }
            // docTemp is parsed from a string, so the attribute edits below change only this copy
            // and never currentDocument directly.
            XmlDocument docTemp = new XmlDocument();
            docTemp.LoadXml(objFrmMain.currentDocument.getDocXMLString());
            // Item(1) is the XML document's second top-level node; the page nodes are looked up
            // under it.
            XmlNodeList nodePageList = docTemp.ChildNodes.Item(1).SelectNodes("pages/page");
            int iLinkRowCount = 0;
            // Page node i is paired with grid row i by position. For example, the third page takes
            // its pagenum from row 2, column 1, and its label from row 2, column 2. A grid with
            // fewer rows than pages throws an ArgumentOutOfRangeException. An empty cell or a
            // missing attribute throws a NullReferenceException.
            foreach (XmlNode nodePage in nodePageList)
            {
                nodePage.Attributes.GetNamedItem("pagenum").Value = Settings_TabLinks_dgvLinks.Rows[iLinkRowCount].Cells[1].Value.ToString();
                nodePage.Attributes.GetNamedItem("label").Value = Settings_TabLinks_dgvLinks.Rows[iLinkRowCount].Cells[2].Value.ToString();
                iLinkRowCount++;
            }

            // The edited page numbers and labels reach the rest of the program only through this
            // string.
            getCustomTOC(docTemp.InnerXml.ToString());

            // Advertisement and email settings are written last, after the document XML has been
            // handled.
            setAdvertisementDetails();
            setEmailSettings();

        }

        /// <summary>
        /// Mirrors setEmailSettings by filling the controls from the skin settings. An EmailScript
        /// other than "PHP" or "ASP" leaves both radios as they are.
        /// </summary>
        private void getEmailSettings()
        {
            switch (objFrmMain.currentDocument.oSkinSettings.EmailScript.ToString())
            {
                case "PHP":
                    rdbPHPMail.Checked = true;
                    break;
                case "ASP":
                    rdbASPMail.Checked = true;
                    break;
            }
            txtHostName.Text = Convert.ToString(objFrmMain.currentDocument.oSkinSettings.EmailHost);
            txtUsername.Text = Convert.ToString(objFrmMain.currentDocument.oSkinSettings.EmailUserName);
            txtPassword.Text = Convert.ToString(objFrmMain.currentDocument.oSkinSettings.EmailPassword);
            txtPort.Text = Convert.ToString(objFrmMain.currentDocument.oSkinSettings.EmailPort);
            chkUseEMailSSL.Checked = Convert.ToBoolean(objFrmMain.currentDocument.oSkinSettings.EnableEmailSSL);
        }

        private void setEmailSettings()
        {
            // If neither mail radio is checked, EmailScript keeps its previous value.
            if (rdbPHPMail.Checked)
            {
                objFrmMain.currentDocument.oSkinSettings.EmailScript = "PHP";
            }
            else if (rdbASPMail.Checked)
            {
                objFrmMain.currentDocument.oSkinSettings.EmailScript = "ASP";
            }

            objFrmMain.currentDocument.oSkinSettings.EmailHost = txtHostName.Text.ToString();
            objFrmMain.currentDocument.oSkinSettings.EmailUserName = txtUsername.Text.ToString();
            objFrmMain.currentDocument.oSkinSettings.EmailPassword = txtPassword.Text.ToString();
            // Any port up to 65535 fits. An empty box is refilled with "20" by textChanged when it
            // loses focus.
            objFrmMain.currentDocument.oSkinSettings.EmailPort = Convert.ToInt32(txtPort.Text);
            objFrmMain.currentDocument.oSkinSettings.EnableEmailSSL = Convert.ToBoolean(chkUseEMailSSL.Checked);
        }

        /* Name        : "setIntroductionPage".
         * Description : Sets the IntroductionPage Property for the Application setting.
         */
        private void setIntroductionPage()
        {
            // Each branch sets exactly one of the three flags to true and the other two to false.
            // The custom-image branch keeps whatever IntroductionImagePath is already stored. The
            // default branch stores the default path, and the no-intro branch clears it.
            if (Settings_GeneralSettings_rdbUseIntro.Checked)
            {
                objFrmMain.oAppSettings.IsIntroductionPage = true;
                objFrmMain.oAppSettings.IsDefaultIntroductionPage = false;
                objFrmMain.oAppSettings.NoIntroductionPage = false;
            }
            else if (Settings_GeneralSettings_rdbDefaultIntro.Checked)
            {
                objFrmMain.oAppSettings.IntroductionImagePath = clsFolderSettings.sDefaultIntroductionPagePath;
                objFrmMain.oAppSettings.IsDefaultIntroductionPage = true;
                objFrmMain.oAppSettings.IsIntroductionPage = false;
                objFrmMain.oAppSettings.NoIntroductionPage = false;
            }
            else if (Settings_GeneralSettings_rdbNoIntro.Checked)
            {
                objFrmMain.oAppSettings.IntroductionImagePath = string.Empty;
                objFrmMain.oAppSettings.NoIntroductionPage = true;
                objFrmMain.oAppSettings.IsDefaultIntroductionPage = false;
                objFrmMain.oAppSettings.IsIntroductionPage = false;
            }
        }


        /* Name        : "getIntroductionPage".
         * Description : Get the IntroductionPage Property for the Application setting.
         */
        private void getIntroductionPage()
        {
            // These are three independent ifs, so if several flags are true the last match wins.
            // NoIntroductionPage beats IsIntroductionPage, which beats IsDefaultIntroductionPage.
            // If no flag is set, the radios are left unchanged.
            if (objFrmMain.oAppSettings.IsDefaultIntroductionPage)
            {
                Settings_GeneralSettings_rdbNoIntro.Checked = false;
                Settings_GeneralSettings_rdbDefaultIntro.Checked = true;
                Settings_GeneralSettings_rdbUseIntro.Checked = false;
            }

            if (objFrmMain.oAppSettings.IsIntroductionPage)
            {
                Settings_GeneralSettings_rdbNoIntro.Checked = false;
                Settings_GeneralSettings_rdbDefaultIntro.Checked = false;
                Settings_GeneralSettings_rdbUseIntro.Checked = true;
                Settings_GeneralSettings_txtIntroPage.Text = objFrmMain.oAppSettings.IntroductionImagePath;
            }
            if (objFrmMain.oAppSettings.NoIntroductionPage)
            {
                Settings_GeneralSettings_rdbNoIntro.Checked = true;
                Settings_GeneralSettings_rdbDefaultIntro.Checked = false;
                Settings_GeneralSettings_rdbUseIntro.Checked = false;
                // Reading the no-intro state also clears the stored image path in oAppSettings,
                // not just in the controls.
                objFrmMain.oAppSettings.IntroductionImagePath = string.Empty;
            }
        }



        /// <summary>
        /// Works only when the stored path names an existing file whose extension is exactly
        /// ".pdf". The comparison is case-sensitive, so "Intro.PDF" is skipped. The user picks a
        /// page in a modal dialog, and that page is converted to SWF in sPDFIntroImagesPath. The
        /// stored path is then replaced by the generated file's path.
        /// </summary>
        private void checkIntroductionImagePath()
        {
            if (File.Exists(objFrmMain.oAppSettings.IntroductionImagePath))
                if (Path.GetExtension(objFrmMain.oAppSettings.IntroductionImagePath) == ".pdf")
                {
                    AGLPDFDocument oDocument = new AGLPDFDocumentClass();
                    try
                    {
                        oDocument.openDocument(objFrmMain.oAppSettings.IntroductionImagePath);
                        frmIntroPageSelector_PDF frmIntro = new frmIntroPageSelector_PDF();
                        frmIntro.Owner = this;
                        // The dialog is told the PDF's page count; IntroductionPageNumber is read
                        // only after the dialog closes.
                        frmIntro.numberOfPages = oDocument.getNumPages();
                        frmIntro.ShowDialog();
                        frmIntro.Dispose();

                        //Genrate the Intro Images
                        SWFTools objSWFTools = new SWFTools();
                        objSWFTools.SubPixels = 2;
                        objSWFTools.Quility = objFrmMain.oAppSettings.NewImageResolution;
                        createDirectories(clsFolderSettings.sPDFIntroImagesPath);
                        objSWFTools.convertIntroPage(objFrmMain.oAppSettings.IntroductionImagePath, clsFolderSettings.sPDFIntroImagesPath, IntroductionPageNumber, "IntroductionPage");
                        // The path is rebuilt from the same prefix and page number, so page 3
                        // gives "<sPDFIntroImagesPath>\IntroductionPage_3.swf". Because this
                        // assignment comes last, any earlier failure leaves the old path in place.
                        objFrmMain.oAppSettings.IntroductionImagePath = clsFolderSettings.sPDFIntroImagesPath + "\\IntroductionPage_" + IntroductionPageNumber + ".swf";
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message.ToString());
                    }
                    finally
                    {
                        // The COM document is released whether or not opening or converting
                        // succeeded.
                        if (System.Runtime.InteropServices.Marshal.IsComObject(oDocument)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oDocument);
                    }
                }
        }


        public void generateZoomImage(int PageNumber)
        {
        }
        private void Settings_btnBack_Click(object sender, EventArgs e)
        {
            // Closing discards nothing that earlier previews already copied into the shared
            // settings through setFinalValues.
            this.Close();
        }

        //-------------------------------------------------------------------------

        private void textChanged(object sender, EventArgs e)
        {
            // The pattern is anchored, so only digits with one from 1 to 9 pass. "a5", "0" and ""
            // are rejected and replaced with "20".
            Regex objNaturalNumber = new Regex("^0*[1-9][0-9]*$");
            // Leading zeros are allowed, so "007" and "20" pass unchanged.
            if (!(objNaturalNumber.IsMatch(((TextBox)sender).Text)) || (((TextBox)sender).Text == ""))
            {
                MessageBox.Show("Invalid Value,Please Fill Numeric Value");
                ((TextBox)sender).Text = "20";
            }
            // Focus is moved to the form after every check, whether the value passed or was
            // replaced.
            this.Focus();
        }


        private void lblFlipperFolder_Click(object sender, EventArgs e)
        {

        }
        //---------------------------------------------------------------------------

        private void Settings_ViewerSettings_chkenableContents_CheckStateChanged(object sender, EventArgs e)
        {
            // The checkbox updates the settings at once, without waiting for setFinalValues. It
            // also sets the goto-page radio to match its own state, so unchecking it clears that
            // radio.
            objFrmMain.currentDocument.oSkinSettings.EnableTOC = Settings_ViewerSettings_chkenableContents.Checked;
            objFrmMain.currentDocument.oSkinSettings.EnableContent = Settings_ViewerSettings_chkenableContents.Checked;
            rdbTOCGotoPage.Checked = Settings_ViewerSettings_chkenableContents.Checked;
        }

        private void Settings_ViewerSettings_chkenablehelp_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// All three paths are checked before a single combined message is shown. An empty box is
        /// skipped. The introduction path is checked only while the background-image checkbox is
        /// checked. Each missing file also clears its stored setting. For example, if the logo and
        /// background files are both missing, the message has two lines, both settings are emptied
        /// and the result is false.
        /// </summary>
        public Boolean ValidatePath()
        {
            Boolean IsValid = true;
            String strMessage = String.Empty;
            if (Settings_GeneralSettings_txtIntroPage.Text != String.Empty && Settings_SkinSettings_chkBackgroundImage.Checked)
                if (!File.Exists(Settings_GeneralSettings_txtIntroPage.Text))
                {
                    strMessage += "\nIntroduction Image Path is Invalid or File Does Not Exists";
                    objFrmMain.oAppSettings.IntroductionImagePath = String.Empty;
                    IsValid = false;
                }
            if (txtPublisherLogo.Text != String.Empty)
                if (!File.Exists(txtPublisherLogo.Text))
                {
                    strMessage += "\nPublisher Logo Path is Invalid or File Does Not Exists";
                    objFrmMain.oAppSettings.PublisherLogoPath = String.Empty;
                    IsValid = false;
                }

            if (Settings_SkinSettings_txtBackgroundImage.Text != String.Empty)
                if (!File.Exists(Settings_SkinSettings_txtBackgroundImage.Text))
                {
                    strMessage += "\nBackground Image Path is Invalid or File Does Not Exists";
                    objFrmMain.oAppSettings.BackgroundImageName = String.Empty;
                    IsValid = false;
                }
            if (!IsValid) MessageBox.Show(strMessage);
            return IsValid;
        }
        /* Name        : "validateBlankField".
         * Description : Validate TextBox Value Conatined by the Form is not Left Blank.
         */
        //Validates the Values of the TextBox does not match the Blank
    
        public bool validateBlankField()
        {
            // Only emptiness is tested here, so text such as "abc" passes and fails later in
            // Convert. The advertisement boxes are tested only while advertisements are switched
            // on.
            string strErrorMessage = "";
            bool bValidate = true;

            if (Settings_ViewerSettings_txtThumbWidth.Text == "")
            {
                strErrorMessage = "\n Thumbnail Width Cannot be Blank.";
                bValidate = false;
            }

            if (Settings_ViewerSettings_ThumbHeight.Text == "")
            {

                strErrorMessage += "\n Thumbnail Height Cannot be Blank.";
                bValidate = false;
            }

            if (Settings_ViewerSettings_txtMargin.Text == "")
            {
                strErrorMessage += "\n Margin Cannot be Blank.";
                bValidate = false;
            }

            if (Settings_ViewerSettings_txtBackgroungAlpha.Text == "")
            {

                strErrorMessage += "\n Background alpha Cannot be Blank.";
                bValidate = false;
            }

            if (Settings_ViewerSettings_txtThumbholderX.Text == "")
            {
                strErrorMessage += "\n Thumbnail Holder X Cannot be Blank.";
                bValidate = false;
            }

   
            if (Settings_GeneralSettings_chkBoxAdvSettings.Checked)
            {
                if (txtAdvURL.Text == "")
                {
                    strErrorMessage += "\nAdvertisement URL can not be blank";
                    bValidate = false;
                }
                if (txtAdvH.Text == "")
                {
                    strErrorMessage += "\nAdvertisement container Height can not be blank";
                    bValidate = false;
                }
                if (txtAdvW.Text == "")
                {
                    strErrorMessage += "\nAdvertisement container Width can not be blank";
                    bValidate = false;
                }

            }
            // The path check runs only when no box is blank, so one call shows at most one message
            // box.
            if (!bValidate) MessageBox.Show(strErrorMessage);
            else if (!ValidatePath())  bValidate = false;

            return bValidate;
        }

        /// <summary>
        /// Fills the advertisement controls from oAppSettings. The location strings match those
        /// setAdvertisementDetails writes, so a saved location reselects its radio. Any other value
        /// leaves all four radios as they are.
        /// </summary>
        private void getAdvertisementDetails()
        {
            Settings_GeneralSettings_chkBoxAdvSettings.Checked = objFrmMain.oAppSettings.ShowAdvertisement;
            txtAdvURL.Text = objFrmMain.oAppSettings.AdvertisementURL.ToString();
            txtAdvH.Text = objFrmMain.oAppSettings.AdvertisementH.ToString();
            txtAdvW.Text = objFrmMain.oAppSettings.AdvertisementW.ToString();
            switch (objFrmMain.oAppSettings.AdvertisementLocation.ToString())
            {
                case "Top":
                    rdbAdvTop.Checked = true;
                    break;
                case "Bottom":
                    rdbAdvBottom.Checked = true;
                    break;
                case "Left":
                    rdbAdvLeft.Checked = true;
                    break;
                case "Right":
                    rdbAdvRight.Checked = true;
                    break;
            }


        }
        private void setAdvertisementDetails()
        {
            objFrmMain.oAppSettings.ShowAdvertisement = Settings_GeneralSettings_chkBoxAdvSettings.Checked;
            // The URL is trimmed before storing, so "  x  " is saved as "x".
            objFrmMain.oAppSettings.AdvertisementURL = txtAdvURL.Text.Trim();
            // These conversions run whether or not advertisements are enabled. An empty or
            // non-numeric box throws a FormatException, and a value above 32767 throws an
            // OverflowException.
            objFrmMain.oAppSettings.AdvertisementH = Convert.ToInt16(txtAdvH.Text);
            objFrmMain.oAppSettings.AdvertisementW = Convert.ToInt16(txtAdvW.Text);
            if (rdbAdvTop.Checked) objFrmMain.oAppSettings.AdvertisementLocation = "Top";
            else if (rdbAdvBottom.Checked) objFrmMain.oAppSettings.AdvertisementLocation = "Bottom";
            else if (rdbAdvLeft.Checked) objFrmMain.oAppSettings.AdvertisementLocation = "Left";
            else if (rdbAdvRight.Checked) objFrmMain.oAppSettings.AdvertisementLocation = "Right";
        }

        //------------------------------------------------------------------------------------------

        //----------------------------------------  Settings_ Links --------------------------------

        private void Settings_TabLinks_dgvLinks_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // After an edit in column 1, the cell is overwritten with its 1-based row position.
            // For example, typing 9 in the fifth row leaves 5, and setFinalValues then copies that
            // into the page's pagenum attribute.
            if (e.ColumnIndex == 1)
                Settings_TabLinks_dgvLinks[e.ColumnIndex, e.RowIndex].Value = Convert.ToInt32(e.RowIndex + 1);            
        }


        private void btnChange_Click(object sender, EventArgs e)
        {

            string strHTML = "";
            if (txtMiniFliperURL.Text != "")
            {
            }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            showPreview(false);
        }

        // Set while a preview error is shown, so the activation that closing its box brings does
        // not rebuild the preview and show the same error again.
        private bool bPreviewErrorShown = false;

        /// <summary>
        /// The form's current values are saved first, so the preview always reflects the controls.
        /// A form-load call initializes the preview, and later calls only reread the skin settings.
        /// Any exception, including one thrown by setFinalValues, switches the browser to the help
        /// page instead of the viewer.
        /// </summary>
        private void showPreview(bool isFormLoad)
        {
            try
            {
                setFinalValues();
                if (isFormLoad)
                    objPreview.IntializePreview();
                else
                    objPreview.GetSkinSetting();
                webBrowserPreview.Url = new Uri(Application.StartupPath + "\\Preview\\viewer.html");

            }
            catch (Exception ex)
            {
                webBrowserPreview.Url = new Uri(Application.StartupPath + "\\Preview\\help.html");
                // The flag is set before the modal box opens, because closing the box triggers
                // Activated.
                bPreviewErrorShown = true;
                MessageBox.Show("Error :" + ex.Message.ToString());
            }
        }

        private void tabControleMagSettings_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Double buffering and user painting are switched on again at every tab change, before
            // the browser is pointed at a new page.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
            if (tabControleMagSettings.SelectedIndex == 4)  //4 Is the Index of the Preview Tab
            {
                showPreview(false);
            }
            else webBrowserPreview.Url = new Uri(Application.StartupPath + "\\Preview\\help.html");
        }

        /// <summary>
        /// The language texts are refilled and the preview is rebuilt every time the form is
        /// activated, including when focus returns from a dialog, but not from the preview's own
        /// error box.
        /// </summary>
        private void frmEmagSettings_Activated(object sender, EventArgs e)
        {
            objLanguage.FillHtmlHelp(this);
            objLanguage.FillLanguageText(this, clsLanguageSetting.LangSelect.ToString());
            // The flag is cleared after one skipped rebuild, so the next activation runs the
            // preview again and may report the same error anew.
            if (bPreviewErrorShown)
                bPreviewErrorShown = false;
            else
                showPreview(false);
        }

       


    }
}
