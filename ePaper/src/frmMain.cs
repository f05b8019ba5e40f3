/*
 * Main MDI window that holds the open document, the application settings and the skin settings for
 * its child screens to read. On load it shows the welcome screen; New Project opens the upload
 * screen. Open Project lets the user pick a saved document.xml, then openProject rebuilds the
 * document, resets the settings, restores the preview folder and temporary page images, and shows
 * frmExistingProject. Save Project writes the document, the skin, a copy of the PDF and the
 * preview folder into a folder named after the title. The Help menu shows the license and runs an
 * update check.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace ePaper
{
    /// <summary>
    /// The main MDI window. Every screen is shown as its MDI child and reads the open document and
    /// the application settings from here.
    /// </summary>
    public class frmMain : Form
    {
        /// <summary>
        /// UserSavingProject treats a null oDocSettings as having no project to save; openProject
        /// replaces this object with a newly loaded one.
        /// </summary>
        public Doc currentDocument = new Doc();
        /// <summary>
        /// openProject replaces this object, so values set earlier, such as ProjectSaved, do not
        /// carry over to the opened project.
        /// </summary>
        public clsApplicationSettings oAppSettings = new clsApplicationSettings();
        public clsSkinSettings oSkinSettings = new clsSkinSettings();

        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuNewProject;
        private System.Windows.Forms.ToolStripMenuItem mnuOpenProject;
        private System.Windows.Forms.ToolStripMenuItem mnuSaveProject;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private System.Windows.Forms.ToolStripMenuItem mnuLicense;
        private System.Windows.Forms.ToolStripMenuItem mnuCheckUpdate;

        public frmMain()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNewProject = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpenProject = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveProject = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLicense = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCheckUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuFile, this.mnuHelp });
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuNewProject, this.mnuOpenProject, this.mnuSaveProject, this.mnuExit });
            this.mnuFile.Text = "&File";
            this.mnuNewProject.Text = "&New Project";
            this.mnuNewProject.Click += new System.EventHandler(this.mnuNewProject_Click);
            this.mnuOpenProject.Text = "&Open Project";
            this.mnuOpenProject.Click += new System.EventHandler(this.mnuOpenProject_Click);
            this.mnuSaveProject.Text = "&Save Project";
            this.mnuSaveProject.Click += new System.EventHandler(this.mnuSaveProject_Click);
            this.mnuExit.Text = "E&xit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuLicense, this.mnuCheckUpdate });
            this.mnuHelp.Text = "&Help";
            this.mnuLicense.Text = "&License";
            this.mnuLicense.Click += new System.EventHandler(this.mnuLicense_Click);
            this.mnuCheckUpdate.Text = "&Check for Update";
            this.mnuCheckUpdate.Click += new System.EventHandler(this.mnuCheckUpdate_Click);
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.mnuMain);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mnuMain;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "In House Digital Publishing";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            frmWelcome objFrmWelcome = new frmWelcome();
            objFrmWelcome.MdiParent = this;
            objFrmWelcome.Show();
        }

        private void mnuNewProject_Click(object sender, EventArgs e)
        {
            frmUpload objFrmUpload = new frmUpload();
            objFrmUpload.MdiParent = this;
            objFrmUpload.Show();
        }

        private void mnuOpenProject_Click(object sender, EventArgs e)
        {
            OpenProject();
        }

        private void mnuSaveProject_Click(object sender, EventArgs e)
        {
            UserSavingProject();
        }

        /// <summary>
        /// Saves the current project in its own folder under clsFolderSettings.sSaveProjectPath:
        /// the document, the skin, the PDF and the document's preview folder (page images,
        /// thumbnails, zoom pages and word text). Returns 0 when it was saved; otherwise the user
        /// is told why and 1 (nothing to save) or 2 (an error) is returned.
        /// </summary>
        public int UserSavingProject()
        {
            if (currentDocument.oDocSettings == null)
            {
                MessageBox.Show("There is no project to save.", "Information");
                return 1;
            }
            try
            {
                string sDocID = currentDocument.oDocSettings.DocID;
                string sProject = projectFolder(currentDocument.oDocSettings.Title, sDocID);
                // CreateDirectory does nothing if the folder exists, so saving again overwrites
                // the files already in it.
                Directory.CreateDirectory(sProject);
                File.WriteAllText(sProject + "\\document.xml", currentDocument.getDocXMLString());
                File.WriteAllText(sProject + "\\skinsettings.xml", currentDocument.getSaveSetting());
                string sPdf = sProject + "\\" + Path.GetFileName(oAppSettings.FilePath);
                // Full paths are compared after converting separators. After openProject, FilePath
                // already points into this folder, and File.Copy onto the same file would throw.
                if (Path.GetFullPath(sPdf.Replace('\\', Path.DirectorySeparatorChar)) != Path.GetFullPath(oAppSettings.FilePath.Replace('\\', Path.DirectorySeparatorChar)))
                    File.Copy(oAppSettings.FilePath, sPdf, true);
                // The preview folder is stored under the DocID; openProject copies it back to the
                // same place under sPreviewPath.
                clsUtility.CopyFolder(clsFolderSettings.sPreviewPath + "\\" + sDocID, sProject + "\\" + sDocID);
                // ProjectSaved is set only here, after every write has succeeded.
                oAppSettings.ProjectSaved = true;
                return 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("The project could not be saved: " + ex.Message, "Error");
                return 2;
            }
        }

        /// <summary>
        /// A project's folder is named after its title, as the published folder is, or after its
        /// document id when the title leaves nothing.
        /// </summary>
        private static string projectFolder(string sTitle, string sDocID)
        {
            // After cleaning, surrounding spaces are trimmed and inner spaces become underscores,
            // so a cleaned title "Spring Issue" gives the folder Spring_Issue. A null title, or
            // one that cleans to nothing, falls back to the DocID.
            string sName = clsUtility.RemoveSpecialCharacters(sTitle ?? "").Trim().Replace(' ', '_');
            return clsFolderSettings.sSaveProjectPath + "\\" + (sName == "" ? sDocID : sName);
        }

        /// <summary>
        /// Lets the user pick a saved project (its document.xml) and opens it.
        /// </summary>
        public void OpenProject()
        {
            OpenFileDialog dlgOpen = new OpenFileDialog();
            // Stored paths use backslashes, so they are converted to the native separator before
            // the dialog uses them.
            dlgOpen.InitialDirectory = clsFolderSettings.sSaveProjectPath.Replace('\\', Path.DirectorySeparatorChar);
            dlgOpen.Filter = "ePaper project (document.xml)|document.xml";
            if (dlgOpen.ShowDialog() == DialogResult.OK)
                openProject(Path.GetDirectoryName(dlgOpen.FileName));
        }

        /// <summary>
        /// Reads a saved project back: the document and skin, the PDF, and the preview folder,
        /// page images and thumbnails that the settings and publishing read; then shows
        /// frmExistingProject.
        /// </summary>
        internal void openProject(string sProject)
        {
            XmlDocument oDocument = new XmlDocument();
            oDocument.Load(sProject + "\\document.xml");
            currentDocument = new Doc();
            // The page count is taken from the number of page nodes in the saved XML.
            currentDocument.intializeByXML(oDocument, oDocument.SelectNodes("/DigitalFlipDoc/pages/page").Count);
            XmlDocument oSkin = new XmlDocument();
            oSkin.Load(sProject + "\\skinsettings.xml");
            currentDocument.intializeSavedSkinSettingByXML(oSkin);

            // The application settings that processing a PDF starts a project with.
            oAppSettings = new clsApplicationSettings();
            // The PDF is used from inside the project folder, so a later save skips copying it
            // onto itself.
            oAppSettings.FilePath = sProject + "\\" + currentDocument.oDocSettings.FileName;
            oAppSettings.ExportOption = "HTML";
            oAppSettings.IsDefaultIntroductionPage = true;
            oAppSettings.IntroductionImagePath = clsFolderSettings.sDefaultIntroductionPagePath;
            oAppSettings.AdvertisementLocation = "Top";
            oAppSettings.AdvertisementURL = "";

            string sDocID = currentDocument.oDocSettings.DocID;
            // The preview folder goes back to where publishing and the settings read it before the
            // temporary image folders are rebuilt.
            clsUtility.CopyFolder(sProject + "\\" + sDocID, clsFolderSettings.sPreviewPath + "\\" + sDocID);
            // Both temporary folders are deleted and recreated so that no images from an earlier
            // document remain.
            clsDirectoryDeletion.DirectoryDelete(clsFolderSettings.sPageImagesTempFilePath);
            clsDirectoryDeletion.DirectoryDelete(clsFolderSettings.sThumbImagesTempFilePath);
            Directory.CreateDirectory(clsFolderSettings.sPageImagesTempFilePath);
            Directory.CreateDirectory(clsFolderSettings.sThumbImagesTempFilePath);
            // Pages are numbered from 1. With 3 pages, Page_1.jpg to Page_3.jpg and
            // Thumbnail_1.jpg to Thumbnail_3.jpg are copied. This method has no catch, so a
            // missing file throws to the caller and leaves the open half done.
            for (int nPage = 1; nPage <= currentDocument.oDocSettings.NumberOfPages; nPage++)
            {
                File.Copy(sProject + "\\" + sDocID + "\\Page_" + nPage + ".jpg", clsFolderSettings.sPageImagesTempFilePath + "\\Page_" + nPage + ".jpg", true);
                File.Copy(sProject + "\\" + sDocID + "\\Thumbnail_" + nPage + ".jpg", clsFolderSettings.sThumbImagesTempFilePath + "\\Thumbnail_" + nPage + ".jpg", true);
            }
            // The preview is set up only after the page images and thumbnails are in place.
            new clsPreview(this).IntializePreview();

            frmExistingProject objFrmExisting = new frmExistingProject();
            objFrmExisting.MdiParent = this;
            objFrmExisting.Show();
        }

        private void mnuLicense_Click(object sender, EventArgs e)
        {
            ePaper.Class.LicenseManager.getInstance().showLicense();
        }

        private void mnuCheckUpdate_Click(object sender, EventArgs e)
        {
            string sError, sVersion;
            try
            {
                // A true result carries the version in sVersion; a false result carries the reason
                // in sError. Exceptions from reading the reply are reported separately below.
                if (new clsCheckUpdate().CheckUpdate(out sError, out sVersion))
                    MessageBox.Show("The latest version is " + sVersion + ".", "Check for Update");
                else
                    MessageBox.Show("The update server could not be reached: " + sError, "Check for Update");
            }
            catch (Exception ex)
            {
                MessageBox.Show("The update information could not be read: " + ex.Message, "Check for Update");
            }
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
