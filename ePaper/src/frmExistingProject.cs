using System;
using System.Windows.Forms;

namespace ePaper
{
    public partial class frmExistingProject : frmBaseForm
    {
        #region Constructor

        /// <summary>
        /// constructor
        /// </summary>
        public frmExistingProject()
        {
            InitializeComponent();
        }

        #endregion

        #region Button Click Event(s)

        /// <summary>
        /// tool box button is clicked
        /// </summary>
        /// <param name="sender"> object contains data about event </param>
        /// <param name="e"> datatype for arguments passed in event </param>
        private void frmExistingProject_btnToolBox_Click(object sender, EventArgs e)
        {
            // The direct cast assumes this form is always shown as an MDI child of frmMain; with
            // no parent or a different one, the cast throws before any flag is set.
            frmMain objFormMain = (frmMain)MdiParent;

            // Marking the project unsaved before the settings screen opens means changes made
            // there count as pending even if the user saves nothing.
            objFormMain.oAppSettings.ProjectSaved = false;

            frmEmagSettings  objFrmSetting = new frmEmagSettings();
            
            // Sharing this form's MdiParent keeps the settings screen inside the same main window.
            objFrmSetting.MdiParent = MdiParent;
            objFrmSetting.Show();
        }

        /// <summary>
        /// create epaper button is clicked
        /// </summary>
        /// <param name="sender"> object contains data about event </param>
        /// <param name="e"> datatype for arguments passed in event </param>
        private void frmExistingProject_btnCreateEpaper_Click(object sender, EventArgs e)
        {
            frmMain objFormMain = (frmMain)MdiParent;

            objFormMain.oAppSettings.ProjectSaved = false;

            frmEditSave objfrmOutPut = new frmEditSave();
            objfrmOutPut.MdiParent = MdiParent;
            objfrmOutPut.Show();
        }

        #endregion

        #region Form Event(s)

        /// <summary>
        /// load event of form
        /// </summary>
        /// <param name="sender"> object contains data about event </param>
        /// <param name="e"> datatype for arguments passed in this event </param>
        private void frmExistingProject_Load(object sender, EventArgs e)
        {

            frmMain objFormMain = (frmMain)MdiParent;
            
            // Merely loading this screen already flags the project as unsaved.
            objFormMain.oAppSettings.ProjectSaved = false;

            clsLanguage objLanguage = new clsLanguage();
            // Help is attached before the language text is filled in.
            objLanguage.FillHtmlHelp(this);
            // The text applied follows the language currently selected in
            // clsLanguageSetting.LangSelect.
            objLanguage.FillLanguageText(this, clsLanguageSetting.LangSelect.ToString());

        }

        #endregion

        #region Mouse Hover Event

        private void btn_MouseHover(object sender, EventArgs e)
        {
            objButtonHover.btnImageMouseHover(sender);
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            // On leave the button image is restored through btnImageMouseDown.
            objButtonHover.btnImageMouseDown(sender);
        }

        #endregion

    }
}
