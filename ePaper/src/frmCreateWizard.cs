/*
 * Runs a multi-page setup wizard for the current document. On load it copies the document's and
 * skin's settings from the MDI parent frmMain into the controls, and every Next press and every
 * preview refresh copies them back. Navigation works on tabCtrlWizard's index: Next advances from
 * page 0 to page 2 and calls FinishWizard on page 2, and Previous steps back or closes the form on
 * page 0. clsPreview renders the settings, through IntializePreview at load and through
 * GetSkinSetting when finishing. getControlValues must run before any setControlValues call,
 * because setControlValues overwrites the document with whatever the controls currently hold.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Web;


namespace ePaper
{
    public partial class frmCreateWizard : Form
    {
       
        /// <summary>
        /// Folder path under the application's startup folder, ending in a backslash so a file name
        /// can be appended directly.
        /// </summary>
        public string sLanguageFilePath = Application.StartupPath + @"\OutputViewer\txt\";
        /// <summary>
        /// Produces the embed code shown in txtEmbedCode; see changeMiniFlipperURL.
        /// </summary>
        clsMiniFlipperHTML oHTML = new clsMiniFlipperHTML();
        /// <summary>
        /// Created in the Load handler from MdiParent, so it stays null until the form has loaded.
        /// </summary>
        private clsPreview objPreview;
        /// <summary>
        /// Cast from MdiParent in the Load handler. Every settings method reads and writes through
        /// its currentDocument, so the form must be shown as an MDI child of frmMain, or the first
        /// access in getControlValues fails with a null reference.
        /// </summary>
        private frmMain objFrmMain;

        public frmCreateWizard()
        {
            InitializeComponent();
        }

        private void frmCreateWizard_Load(object sender, EventArgs e)
        {
            // Turns on user-painted, double-buffered drawing; UpdateStyles applies the changed
            // style bits to the existing window.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
            // Get Settings From File TO Opening Controls
            clsLanguage oLang = new clsLanguage();

            // Fill all Langause
            objFrmMain = (frmMain)this.MdiParent;
            // Relabels the form's controls for the language currently chosen in
            // clsLanguageSetting, then attaches the HTML help.
            oLang.FillLanguageText(this, clsLanguageSetting.LangSelect.ToString());
            oLang.FillHtmlHelp(this);

            // objPreview Intialise
            objPreview = new clsPreview(MdiParent);

            // Order matters here. The controls are filled from the document first because
            // setPreview starts with setControlValues, which would otherwise write the designer
            // defaults (empty text boxes, unchecked boxes) over the document's settings.
            getControlValues();
            setPreview(true);
        }

        private void btnPrevious_Click(object sender, EventArgs e)        
        {
            // Steps back one page and restores the Next caption that btnNext_Click changes to
            // Finish; on the first page Previous closes the wizard instead.
            if (tabCtrlWizard.SelectedIndex != 0)
            {
                tabCtrlWizard.SelectedIndex--;
                btnNext.Text = "&Next-->";
            }
            else
                this.Close();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // The caption changes on page 1 before the index moves, so Finish is shown while page
            // 2 is visible. Example: Next on 0 goes to 1, Next on 1 goes to 2 with caption Finish,
            // and Finish on 2 calls FinishWizard with the index left at 2.
            if (tabCtrlWizard.SelectedIndex == 1)
            {
                btnNext.Text = "Finish";
            }

            // Code for Final Output
            if (tabCtrlWizard.SelectedIndex == 2)
            {
                FinishWizard();
            }
            else
                tabCtrlWizard.SelectedIndex++;

            // Runs after both branches, so every Next press, Finish included, commits the controls
            // to the document again.
            setControlValues();
        }

        #region Get Setting From Controls

        /// <summary>
        /// This function initialise the control value
        /// in Document Setiing
        /// </summary>
        public void getControlValues()
        {
            // Get Language
            switch (objFrmMain.currentDocument.oSkinSettings.CustomlanguageID.ToString())
            {
                // Maps the stored language ID to the combo item text. An ID outside these four
                // leaves the combo without a selection, and setControlValues reads SelectedItem,
                // so it relies on one of these cases matching.
                case "Lang_en":
                    Wizard_ViewerOtherSettings_cmbLanguage.SelectedItem = "English";
                    break;
                case "Lang_fr":
                    Wizard_ViewerOtherSettings_cmbLanguage.SelectedItem = "French";
                    break;
                case "Lang_de":
                    Wizard_ViewerOtherSettings_cmbLanguage.SelectedItem = "German";
                    break;
                case "Lang_es":
                    Wizard_ViewerOtherSettings_cmbLanguage.SelectedItem = "Spanish";
                    break;
            }
            
            // Set Controls From Document(PDFName).xml
            if(!string.IsNullOrEmpty(objFrmMain.currentDocument.oDocSettings.Title))
                Wizard_ViewerDocumentSettings_txtDocTitle.Text = objFrmMain.currentDocument.oDocSettings.Title;
            else
                Wizard_ViewerDocumentSettings_txtDocTitle.Text = "Your Edition Title";
            Wizard_ViewerDocumentSettings_txtDocPublisher.Text = objFrmMain.currentDocument.oDocSettings.Publisher;
            Wizard_ViewerDocumentSettings_txtDocPublication.Text = objFrmMain.currentDocument.oDocSettings.Publication;            
            // Lists page numbers as strings from 1 to NumberOfPages and appends them to whatever
            // the list already holds; for example, 3 pages gives "1", "2", "3".
            int iPageCount = objFrmMain.currentDocument.oDocSettings.NumberOfPages;
            for (int iCount = 0; iCount < iPageCount; iCount++)
            {
                Wizard_ViewerDocumentSettings_lstBoxfirsttocpage.Items.Add(Convert.ToString(iCount + 1));
            }
            // Selects the entry whose text equals FirstTOCPage; with 3 pages and FirstTOCPage 2,
            // IndexOf returns 1. A FirstTOCPage outside 1..NumberOfPages makes IndexOf return -1,
            // which SetSelected rejects with ArgumentOutOfRangeException.
            Wizard_ViewerDocumentSettings_lstBoxfirsttocpage.SetSelected(Wizard_ViewerDocumentSettings_lstBoxfirsttocpage.Items.IndexOf((objFrmMain.currentDocument.oDocSettings.FirstTOCPage.ToString()))
                                                                          , true);

            // Set Controls From FlipperSetting.xml
            
            Wizard_ViewerSettings_chkFullScreen.Checked = objFrmMain.currentDocument.oSkinSettings.ShowFullScreen;
            Wizard_ViewerSettings_chkenableAddThis.Checked = objFrmMain.currentDocument.oSkinSettings.EnableAddThis;  
            Wizard_ViewerSettings_chkenableprint.Checked = objFrmMain.currentDocument.oSkinSettings.EnablePrint;            
            Wizard_ViewerSettings_chkenablesound.Checked = objFrmMain.currentDocument.oSkinSettings.EnableSound;
            Wizard_ViewerSettings_chkenableoffline.Checked = objFrmMain.currentDocument.oSkinSettings.IsOffline;            
            Wizard_ViewerSettings_chkenablesend.Checked = objFrmMain.currentDocument.oSkinSettings.EnableSend;            
            Wizard_ViewerSettings_chkenablesearch.Checked = objFrmMain.currentDocument.oSkinSettings.EnableSearch;            
            Wizard_ViewerSettings_chkenablebookmarks.Checked = objFrmMain.currentDocument.oSkinSettings.EnableBookmarks;            
            Wizard_ViewerSettings_chkenablenotes.Checked = objFrmMain.currentDocument.oSkinSettings.EnableNotes;            
            Wizard_ViewerSettings_chkenabletools.Checked = objFrmMain.currentDocument.oSkinSettings.EnableTools;
            Wizard_ViewerSettings_chkenablethumnails.Checked = objFrmMain.currentDocument.oSkinSettings.EnableThumbnails;            
            Wizard_ViewerSettings_chkenablepagenumbers.Checked = objFrmMain.currentDocument.oSkinSettings.EnablePageNumbers;            
            Wizard_ViewerSettings_chkenablehelp.Checked = objFrmMain.currentDocument.oSkinSettings.EnableHelp;
            // Setting Checked raises the CheckedChanged handler only when the value differs from
            // the current state; the handler then enables or disables the TOC page list.
            Wizard_ViewerSettings_chkenableTOC.Checked = objFrmMain.currentDocument.oSkinSettings.EnableTOC;            
            Wizard_ViewerSettings_chkenablecart.Checked = objFrmMain.currentDocument.oSkinSettings.EnableCart;
            Wizard_ViewerSettings_chkenableWishList.Checked = objFrmMain.currentDocument.oSkinSettings.EnableWishList;
            Wizard_ViewerSettings_chkenableTranslate.Checked = objFrmMain.currentDocument.oSkinSettings.EnableTranslate;
            Wizard_ViewerSettings_chkenableShadow.Checked = objFrmMain.currentDocument.oSkinSettings.ShowPagesBackground;
            
            txtGAaccount.Text = objFrmMain.currentDocument.oSkinSettings.GaAccount.ToString();           
        }

        /// <summary>
        /// Copies the control values back into the document settings.
        /// </summary>
        public void setControlValues()
        {
            // Set Document Setting    
            objFrmMain.currentDocument.oDocSettings.Title = Wizard_ViewerDocumentSettings_txtDocTitle.Text;
            objFrmMain.currentDocument.oDocSettings.Publisher = Wizard_ViewerDocumentSettings_txtDocPublisher.Text;
            objFrmMain.currentDocument.oDocSettings.Publication = Wizard_ViewerDocumentSettings_txtDocPublication.Text;
            objFrmMain.currentDocument.oSkinSettings.GaAccount = txtGAaccount.Text.ToString();

            // Convert.ToInt32 parses the selected page string; with nothing selected, SelectedItem
            // is null and the result is 0.
            objFrmMain.currentDocument.oDocSettings.FirstTOCPage = Convert.ToInt32(Wizard_ViewerDocumentSettings_lstBoxfirsttocpage.SelectedItem);
                      

            // Set Viewer Setting         

            objFrmMain.currentDocument.oSkinSettings.ShowFullScreen = Wizard_ViewerSettings_chkFullScreen.Checked;
            objFrmMain.currentDocument.oSkinSettings.EnablePrint = Wizard_ViewerSettings_chkenableprint.Checked;
            objFrmMain.currentDocument.oSkinSettings.EnableSound = Wizard_ViewerSettings_chkenablesound.Checked;
            // Writes the offline flag to frmMain's own skin settings; the document's copy is set
            // further down from the same checkbox.
            objFrmMain.oSkinSettings.IsOffline = Wizard_ViewerSettings_chkenableoffline.Checked;
            objFrmMain.currentDocument.oSkinSettings.EnableSend = Wizard_ViewerSettings_chkenablesend.Checked;
            objFrmMain.currentDocument.oSkinSettings.EnableSearch = Wizard_ViewerSettings_chkenablesearch.Checked;
            objFrmMain.currentDocument.oSkinSettings.EnableBookmarks = Wizard_ViewerSettings_chkenablebookmarks.Checked;
            objFrmMain.currentDocument.oSkinSettings.EnableNotes = Wizard_ViewerSettings_chkenablenotes.Checked;
            objFrmMain.currentDocument.oSkinSettings.EnableTools = Wizard_ViewerSettings_chkenabletools.Checked;
            objFrmMain.currentDocument.oSkinSettings.EnableThumbnails = Wizard_ViewerSettings_chkenablethumnails.Checked;
            objFrmMain.currentDocument.oSkinSettings.EnablePageNumbers = Wizard_ViewerSettings_chkenablepagenumbers.Checked;
            objFrmMain.currentDocument.oSkinSettings.EnableHelp = Wizard_ViewerSettings_chkenablehelp.Checked;
            objFrmMain.currentDocument.oSkinSettings.EnableTOC = Wizard_ViewerSettings_chkenableTOC.Checked;
            
            // Both branches leave EnableContent false, while EnableTOC keeps the checkbox value.
            if (objFrmMain.currentDocument.oSkinSettings.EnableTOC)
            {                
                objFrmMain.currentDocument.oSkinSettings.EnableContent = false;
            }
            else
            {                
                objFrmMain.currentDocument.oSkinSettings.EnableTOC = false;
                objFrmMain.currentDocument.oSkinSettings.EnableContent = false;
            }

            objFrmMain.currentDocument.oSkinSettings.EnableCart = Wizard_ViewerSettings_chkenablecart.Checked;
            objFrmMain.currentDocument.oSkinSettings.EnableWishList = Wizard_ViewerSettings_chkenableWishList.Checked;
            objFrmMain.currentDocument.oSkinSettings.EnableTranslate = Wizard_ViewerSettings_chkenableTranslate.Checked;
            objFrmMain.currentDocument.oSkinSettings.EnableAddThis = Wizard_ViewerSettings_chkenableAddThis.Checked;
            
            objFrmMain.currentDocument.oSkinSettings.IsOffline = Wizard_ViewerSettings_chkenableoffline.Checked;
            objFrmMain.currentDocument.oSkinSettings.ShowPagesBackground = Wizard_ViewerSettings_chkenableShadow.Checked;

            // Reverses the mapping in getControlValues. The combo is sorted, but matching is by
            // item text, so item order does not matter.
            switch (Wizard_ViewerOtherSettings_cmbLanguage.SelectedItem.ToString())
            {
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
        }

        #endregion
        
        /// <summary>
        /// Commits the controls and refreshes the preview skin through setPreview(false), then
        /// opens frmEditSave as another child of the same MDI parent; the wizard itself is not
        /// closed here.
        /// </summary>
        public void FinishWizard()
        {
            // Making Preview window closed
            setPreview(false);

            // Start EditMode
            frmEditSave objFrmEdit = new frmEditSave();
            objFrmEdit.MdiParent = this.MdiParent;
            objFrmEdit.Show();

        }


        private void btnChange_Click(object sender, EventArgs e)
        {
            string sURL = "";
            // An empty URL leaves the embed code and stored settings untouched. Otherwise the
            // generated code is shown, and the URL and base folder are stored in frmMain's
            // application settings.
            if (txtMiniFliperURL.Text != "")
            {
                sURL = changeMiniFlipperURL(txtMiniFliperURL.Text, txtxBaseFolder.Text.ToString());
                txtEmbedCode.Text = sURL;
                objFrmMain.oAppSettings.MiniFlipperURL = txtMiniFliperURL.Text.ToString();
                objFrmMain.oAppSettings.MiniFlipperBaseFolder = txtxBaseFolder.Text.ToString();
            }
           
        }
        /// <summary>
        /// This function has logic for
        /// convert minflipper URL to EmbedCode
        /// Now I am calling the function from clsMinFlipperHTML library
        /// </summary>
        /// <param name="newURL"></param>
        /// <returns></returns>
        /// 
        public string changeMiniFlipperURL(string newURL, string sBaseFolder)
        {
            // Passes the URL and base folder unchanged to the shared clsMiniFlipperHTML instance
            // and returns its generated markup.
            return oHTML.ViewerCodeSection(newURL,sBaseFolder);
        }

        private void Wizard_ViewerSettings_chkenableTOC_CheckedChanged(object sender, EventArgs e)
        {
            // The TOC page list can be used only while TOC is enabled.
            if (!Wizard_ViewerSettings_chkenableTOC.Checked)
                Wizard_ViewerDocumentSettings_lstBoxfirsttocpage.Enabled = false;
            else
                Wizard_ViewerDocumentSettings_lstBoxfirsttocpage.Enabled = true;
        }

        /// <summary>
        /// This Function applies the control settings
        /// and initialises or refreshes the preview
        /// </summary>
        /// <param name="isFormLoad"></param>
        private void setPreview(bool isFormLoad)
        {
            // Commits the controls first so the preview reads the latest values. IntializePreview
            // runs on load and GetSkinSetting afterwards. An exception from either call is shown
            // in a message box and not rethrown, so Load and FinishWizard carry on.
            setControlValues();
            try
            {
                if (isFormLoad)
                    objPreview.IntializePreview();
                else
                    objPreview.GetSkinSetting();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error :" + ex.Message.ToString());
            }
        }



       
    }
}
