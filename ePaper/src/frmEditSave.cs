/*
 * Final screen before output, with three actions. Publish asks for a folder, stores it in the main
 * form's app settings and opens frmFinishProgress. Edit Settings returns to frmEmagSettings,
 * reusing an open instance if there is one, then closes this screen. Save Project hands off to the
 * main form. Publish and Save cast MdiParent to frmMain, so this form must be shown inside that
 * window.
 */
using System;
using System.Windows.Forms;

namespace ePaper
{
    /// <summary>
    /// The Save wizard: the user picks the storage location for the viewer files and publishes,
    /// goes back to the settings, or saves the project.
    /// </summary>
    public class frmEditSave : frmBaseForm
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblEditSaveTitle;
        private System.Windows.Forms.Button btnPublishYourEpaper;
        private System.Windows.Forms.Label lblPublishYourEpaper;
        private System.Windows.Forms.Button btnEditSettings;
        private System.Windows.Forms.Label lblEditSettings;
        private System.Windows.Forms.Button btnExistingSettings;
        private System.Windows.Forms.Label lblExistingSettings;

        /// <summary>
        /// Shared by the hover and leave handlers of all three buttons.
        /// </summary>
        private clsButtonImageChange objButtonHover = new clsButtonImageChange();

        public frmEditSave()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblEditSaveTitle = new System.Windows.Forms.Label();
            this.btnPublishYourEpaper = new System.Windows.Forms.Button();
            this.lblPublishYourEpaper = new System.Windows.Forms.Label();
            this.btnEditSettings = new System.Windows.Forms.Button();
            this.lblEditSettings = new System.Windows.Forms.Label();
            this.btnExistingSettings = new System.Windows.Forms.Button();
            this.lblExistingSettings = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPublishYourEpaper
            // 
            this.btnPublishYourEpaper.BackgroundImage = global::ePaper.Properties.Resources.img_Finish;
            this.btnPublishYourEpaper.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPublishYourEpaper.Location = new System.Drawing.Point(40, 60);
            this.btnPublishYourEpaper.Name = "btnPublishYourEpaper";
            this.btnPublishYourEpaper.Size = new System.Drawing.Size(150, 40);
            this.btnPublishYourEpaper.TabIndex = 1;
            this.btnPublishYourEpaper.Text = "Publish";
            this.btnPublishYourEpaper.Click += new System.EventHandler(this.btnPublishYourEpaper_Click);
            this.btnPublishYourEpaper.MouseHover += new System.EventHandler(this.btn_MouseHover);
            this.btnPublishYourEpaper.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // lblPublishYourEpaper
            // 
            this.lblPublishYourEpaper.Location = new System.Drawing.Point(40, 110);
            this.lblPublishYourEpaper.Name = "lblPublishYourEpaper";
            this.lblPublishYourEpaper.Size = new System.Drawing.Size(200, 60);
            this.lblPublishYourEpaper.TabIndex = 2;
            this.lblPublishYourEpaper.Text = "Choose a folder and publish your ePaper.";
            this.panel1.Controls.Add(this.btnPublishYourEpaper);
            this.panel1.Controls.Add(this.lblPublishYourEpaper);
            // 
            // btnEditSettings
            // 
            this.btnEditSettings.BackgroundImage = global::ePaper.Properties.Resources.img_EditSettings;
            this.btnEditSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEditSettings.Location = new System.Drawing.Point(270, 60);
            this.btnEditSettings.Name = "btnEditSettings";
            this.btnEditSettings.Size = new System.Drawing.Size(150, 40);
            this.btnEditSettings.TabIndex = 3;
            this.btnEditSettings.Text = "Edit Settings";
            this.btnEditSettings.Click += new System.EventHandler(this.btnEditSettings_Click);
            this.btnEditSettings.MouseHover += new System.EventHandler(this.btn_MouseHover);
            this.btnEditSettings.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // lblEditSettings
            // 
            this.lblEditSettings.Location = new System.Drawing.Point(270, 110);
            this.lblEditSettings.Name = "lblEditSettings";
            this.lblEditSettings.Size = new System.Drawing.Size(200, 60);
            this.lblEditSettings.TabIndex = 4;
            this.lblEditSettings.Text = "Go back to the settings.";
            this.panel1.Controls.Add(this.btnEditSettings);
            this.panel1.Controls.Add(this.lblEditSettings);
            // 
            // btnExistingSettings
            // 
            this.btnExistingSettings.BackgroundImage = global::ePaper.Properties.Resources.img_EditSaveSettings;
            this.btnExistingSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExistingSettings.Location = new System.Drawing.Point(500, 60);
            this.btnExistingSettings.Name = "btnExistingSettings";
            this.btnExistingSettings.Size = new System.Drawing.Size(150, 40);
            this.btnExistingSettings.TabIndex = 5;
            this.btnExistingSettings.Text = "Save Project";
            this.btnExistingSettings.Click += new System.EventHandler(this.btnExistingSettings_Click);
            this.btnExistingSettings.MouseHover += new System.EventHandler(this.btn_MouseHover);
            this.btnExistingSettings.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // lblExistingSettings
            // 
            this.lblExistingSettings.Location = new System.Drawing.Point(500, 110);
            this.lblExistingSettings.Name = "lblExistingSettings";
            this.lblExistingSettings.Size = new System.Drawing.Size(200, 60);
            this.lblExistingSettings.TabIndex = 6;
            this.lblExistingSettings.Text = "Save the project to open it again later.";
            this.panel1.Controls.Add(this.btnExistingSettings);
            this.panel1.Controls.Add(this.lblExistingSettings);
            // 
            // lblEditSaveTitle
            // 
            this.lblEditSaveTitle.Font = new System.Drawing.Font("Verdana", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblEditSaveTitle.Location = new System.Drawing.Point(40, 20);
            this.lblEditSaveTitle.Name = "lblEditSaveTitle";
            this.lblEditSaveTitle.Size = new System.Drawing.Size(600, 23);
            this.lblEditSaveTitle.TabIndex = 0;
            this.lblEditSaveTitle.Text = "Publish your ePaper";
            this.panel1.Controls.Add(this.lblEditSaveTitle);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(141, 200);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(738, 200);
            // 
            // frmEditSave
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1020, 659);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmEditSave";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.frmEditSave_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void frmEditSave_Load(object sender, EventArgs e)
        {
            clsLanguage objLanguage = new clsLanguage();
            // Runs after InitializeComponent, so the localized captions replace the designer text.
            objLanguage.FillLanguageText(this, clsLanguageSetting.LangSelect.ToString());
        }

        private void btnPublishYourEpaper_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlgFolder = new FolderBrowserDialog();
            // Cancelling or closing the dialog publishes nothing and leaves the stored output
            // folder unchanged.
            if (dlgFolder.ShowDialog() == DialogResult.OK)
                publish(dlgFolder.SelectedPath);
        }

        private void btnEditSettings_Click(object sender, EventArgs e)
        {
            clsFormProcessing objFormProcessing = new clsFormProcessing();
            // When ShowForm returns true, the open form is looked up by name and activated, so a
            // second settings screen is not created.
            if (objFormProcessing.ShowForm("frmEmagSettings"))
                Application.OpenForms["frmEmagSettings"].Activate();
            else
            {
                frmEmagSettings objForm = new frmEmagSettings();
                objForm.MdiParent = this.MdiParent;
                objForm.Show();
            }
            // This screen closes in both branches, so the user is left on the settings screen.
            this.Close();
        }

        private void btnExistingSettings_Click(object sender, EventArgs e)
        {
            ((frmMain)this.MdiParent).UserSavingProject();
        }

        /// <summary>
        /// Sets the output folder that frmFinishProgress publishes into and opens it.
        /// </summary>
        internal void publish(string sOutputFolder)
        {
            ((frmMain)this.MdiParent).oAppSettings.OutPutFolder = sOutputFolder;
            // No arguments are passed; the chosen path is handed over through
            // oAppSettings.OutPutFolder, set just above. Because publish is internal, other code
            // can call it with a path and skip the folder dialog.
            frmFinishProgress objForm = new frmFinishProgress();
            objForm.MdiParent = this.MdiParent;
            objForm.Show();
        }

        private void btn_MouseHover(object sender, EventArgs e)
        {
            objButtonHover.btnImageMouseHover(sender);
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            objButtonHover.btnImageMouseDown(sender);
        }
    }
}
