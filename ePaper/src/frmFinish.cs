/*
 * Shows the last step after an e-paper title is built, with buttons to view the output, open its
 * folder, upload it, edit settings, save and start a new project, or go back. On load it takes its
 * MDI parent as frmMain, whose oAppSettings.NewTitleFolderPath gives the output folder that the
 * view, folder and FTP steps read. Load then applies the selected language's text to the controls
 * and writes that path to an XML file for frmFtp. The handlers use objFrmMain and objForm, which
 * are set only in frmFinish_Load, so the form must be loaded inside an frmMain parent before any
 * button is used.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace ePaper
{
    public class frmFinish : frmBaseForm
    {
        /// <summary>
        /// Set in frmFinish_Load by casting MdiParent, so it stays null until the form loads.
        /// </summary>
        private frmMain objFrmMain;
        /// <summary>
        /// One shared instance swaps the background image for every image button on hover and
        /// leave.
        /// </summary>
        private clsButtonImageChange objButtonHover = new clsButtonImageChange();
        clsFormProcessing objForm;
        /// <summary>
        /// Written only by btnOpenFolder_Click, which stores the output path with its separators
        /// normalized.
        /// </summary>
        String sOutputFolder;
        private Button btnUploadeMag;
        private Button btnOpenFolder;
        private Button btnViewEmag;
        private Label lblView;
        private Label lblOpenfolder;
        private Label lblUploadEmag;

        private Button frmFinish_btnSaveSettings;
        private Button frmFinish_btnEditSettings;
        private Panel panel1;
        private Panel panel2;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
       

        private Label lblFinishSaveandCreateNew;
        private Label lblbFnishEditSettings;

        private System.ComponentModel.IContainer components = null;
       
        public frmFinish()
        {
            InitializeComponent();
        }

        //This event method opens eMag 
        private void btnViewEmag_Click(object sender, EventArgs e)
        {
            try
            {
                // Only "Windows" and "HTML" launch anything; any other export option makes the
                // click do nothing. Replace turns each backslash into the platform separator, so
                // "out\T1" gives "out/T1/mini.html" where '/' is the separator.
                switch (objFrmMain.oAppSettings.ExportOption)
                {
                    case "Windows":
                        // Any failure to start the reader, such as a missing file, is shown to
                        // the user.
                        System.Diagnostics.Process.Start((objFrmMain.oAppSettings.NewTitleFolderPath + "\\SeltafenReader.exe").Replace('\\', System.IO.Path.DirectorySeparatorChar));
                        break;
                    case "HTML":
                        System.Diagnostics.Process.Start((objFrmMain.oAppSettings.NewTitleFolderPath + "\\mini.html").Replace('\\', System.IO.Path.DirectorySeparatorChar));
                        break;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }

        }


        //This event method opens folder contain eMag 
        private void btnOpenFolder_Click(object sender, EventArgs e)
        {
            // GetFullPath resolves a relative path against the process's current directory, so
            // "out\T1" lands under that directory.
            sOutputFolder = objFrmMain.oAppSettings.NewTitleFolderPath.Replace('\\', System.IO.Path.DirectorySeparatorChar);
            System.Diagnostics.Process objProcess = new System.Diagnostics.Process();
            objProcess.StartInfo.FileName = System.IO.Path.GetFullPath(sOutputFolder);
            objProcess.StartInfo.WorkingDirectory = System.IO.Path.GetFullPath(sOutputFolder);
            objProcess.StartInfo.CreateNoWindow = true;
            objProcess.Start();

        }



        //This method saves eMag path as an xml file which is used by 'frmFtp' for
        //FTP connection
        public void setPublicationPathforFTP()
        {
            try
            {
                System.Xml.XmlDocument xmlDocForFTP = new System.Xml.XmlDocument();
                // The result is a declaration followed by one root element, such as
                // <PublicationPath>C:\out\T1</PublicationPath>, saved to
                // clsFolderSettings.sPublicationPath.
                System.Xml.XmlNode objXmlNode = xmlDocForFTP.CreateNode(System.Xml.XmlNodeType.XmlDeclaration, "", "");
                xmlDocForFTP.AppendChild(objXmlNode);
                System.Xml.XmlElement objXmlElement_1;
                objXmlElement_1 = xmlDocForFTP.CreateElement("", "PublicationPath", "");
                System.Xml.XmlText objXmlText = xmlDocForFTP.CreateTextNode(System.IO.Path.GetFullPath(objFrmMain.oAppSettings.NewTitleFolderPath));
                objXmlElement_1.AppendChild(objXmlText);
                xmlDocForFTP.AppendChild(objXmlElement_1);
                xmlDocForFTP.Save(clsFolderSettings.sPublicationPath.ToString());
            }
            catch (Exception ex)
            {
                // A failed save only shows a message, so frmFinish_Load still completes.
                MessageBox.Show("Error in PublicationPath :" + ex.Message);
            }
        }

        //This method opens the ftp form for eMag uploading to web server
        private void btnUploadeMag_Click(object sender, EventArgs e)
        {
            // Each click opens a new frmFtp under the same MDI parent, with no check for one
            // already open.
            frmFtp objFrmFtp = new frmFtp();
            objFrmFtp.MdiParent = this.MdiParent;
            objFrmFtp.Show();
        }

        //This method opens 'frmEmagSettings' form for re-setting eMag-Settings
        private void frmFinish_btnEditSettings_Click(object sender, EventArgs e)
        {
            // When ShowForm returns true, the open form named "frmEmagSettings" is activated.
            // Otherwise a new one is created under the same MDI parent.
            if (objForm.ShowForm("frmEmagSettings"))
            {
                Application.OpenForms["frmEmagSettings"].Activate();

            }

            else
            {
               
                frmEmagSettings objFrmEmag = new frmEmagSettings();
                objFrmEmag.MdiParent = this.MdiParent;
                objFrmEmag.Show();
            }
        }

        //This method saves project file for new-projects
        private void frmFinish_btnSaveSettings_Click(object sender, EventArgs e)
        {
            int result = 0;
            try
            {
             // Only a result of 0 moves on to the welcome form. Any other value leaves this form
             // as it is.
             result=   objFrmMain.UserSavingProject();
             if (result == 0)
             {
                 // An open welcome form is shown again instead of a second one.
                 foreach (Form frm in Application.OpenForms)
                     if (frm.Name == "frmWelcome")
                     {
                         frm.Show();
                         return;
                     }
                 frmWelcome objFrmWelcome = new frmWelcome();
                 objFrmWelcome.MdiParent = this.MdiParent;
                 objFrmWelcome.Show();
             }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(),"Error");
            }
        }

        private void frmFinish_Load(object sender, EventArgs e)
        {
            objForm = new clsFormProcessing();
            // The cast throws if the parent is a different form type.
            objFrmMain = (frmMain)this.MdiParent;

            //To rename the labels and buttons
            clsLanguage objLanguage = new clsLanguage();
            objLanguage.FillLanguageText(this, clsLanguageSetting.LangSelect.ToString());

            // Rewritten on every load so that frmFtp reads the current title's path.
            setPublicationPathforFTP();
        }

        private void btn_MouseHover(object sender, EventArgs e)
        {
            objButtonHover.btnImageMouseHover(sender);
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            // Leaving a button calls btnImageMouseDown on the shared helper.
            objButtonHover.btnImageMouseDown(sender);
        }

        //This method allows to go back from current form to previous form(frmEmagSettings) 
        private void btnFinishBack_Click(object sender, EventArgs e)
        {
            // The "frmFinishProgress" form is closed through objForm before this form closes
            // itself.
            objForm.closeForm("frmFinishProgress");
            this.Close();
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// btnFinishBack is a local variable, so it can be reached only through Controls. The form
        /// has no control box and stays topmost, so Back and the other handlers are the ways off
        /// it. The closing SetChildIndex calls each move a control to index 0 in turn, which leaves
        /// btnFinishBack on top of both panels.
        /// </summary>
        private void InitializeComponent()
        {
            frmFinish_btnEditSettings = new Button();
            frmFinish_btnSaveSettings = new Button();
            lblView = new Label();
            btnViewEmag = new Button();
            lblUploadEmag = new Label();
            lblOpenfolder = new Label();
            btnUploadeMag = new Button();
            btnOpenFolder = new Button();
            panel1 = new Panel();
            lblFinishSaveandCreateNew = new Label();
            lblbFnishEditSettings = new Label();
            pictureBox2 = new PictureBox();
            panel2 = new Panel();
            pictureBox3 = new PictureBox();
            Button btnFinishBack = new Button();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox3)).BeginInit();
            SuspendLayout();
            // 
            // btnFinishBack
            // 
            btnFinishBack.BackColor = Color.FromArgb(50, 68, 82);
            btnFinishBack.Font = new Font("Tahoma", 11F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            btnFinishBack.ForeColor = Color.White;
            btnFinishBack.Location = new Point(140, 619);
            btnFinishBack.Name = "btnFinishBack";
            btnFinishBack.Size = new Size(75, 28);
            btnFinishBack.TabIndex = 38;
            btnFinishBack.Text = "&Back";
            btnFinishBack.UseVisualStyleBackColor = false;
            btnFinishBack.Click += new EventHandler(btnFinishBack_Click);
            // 
            // frmFinish_btnEditSettings
            // 
            frmFinish_btnEditSettings.BackgroundImage = global::ePaper.Properties.Resources.img_EditSettings;
            frmFinish_btnEditSettings.FlatStyle = FlatStyle.Flat;
            frmFinish_btnEditSettings.Font = new Font("Verdana", 10.25F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            frmFinish_btnEditSettings.ForeColor = SystemColors.Window;
            frmFinish_btnEditSettings.Location = new Point(266, 9);
            frmFinish_btnEditSettings.Name = "frmFinish_btnEditSettings";
            frmFinish_btnEditSettings.Size = new Size(172, 123);
            frmFinish_btnEditSettings.TabIndex = 5;
            frmFinish_btnEditSettings.UseVisualStyleBackColor = false;
            frmFinish_btnEditSettings.MouseLeave += new EventHandler(btn_MouseLeave);
            frmFinish_btnEditSettings.Click += new EventHandler(this.frmFinish_btnEditSettings_Click);
            frmFinish_btnEditSettings.MouseHover += new EventHandler(btn_MouseHover);
            // 
            // frmFinish_btnSaveSettings
            // 
            frmFinish_btnSaveSettings.BackgroundImage = global::ePaper.Properties.Resources.img_SaveAndCreateNew;
            frmFinish_btnSaveSettings.FlatStyle = FlatStyle.Flat;
            frmFinish_btnSaveSettings.Font = new Font("Verdana", 10.25F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            frmFinish_btnSaveSettings.ForeColor = SystemColors.Window;
            frmFinish_btnSaveSettings.Location = new Point(496, 9);
            frmFinish_btnSaveSettings.Name = "frmFinish_btnSaveSettings";
            frmFinish_btnSaveSettings.Size = new Size(172, 123);
            frmFinish_btnSaveSettings.TabIndex = 1;
            frmFinish_btnSaveSettings.UseVisualStyleBackColor = false;
            frmFinish_btnSaveSettings.MouseLeave += new EventHandler(btn_MouseLeave);
            frmFinish_btnSaveSettings.Click += new EventHandler(this.frmFinish_btnSaveSettings_Click);
            frmFinish_btnSaveSettings.MouseHover += new EventHandler(btn_MouseHover);
            // 
            // lblView
            // 
            lblView.Font = new Font("Verdana", 10.25F, FontStyle.Bold, GraphicsUnit.Pixel);
            lblView.ForeColor = Color.Black;
            lblView.Location = new Point(54, 150);
            lblView.Name = "lblView";
            lblView.Size = new Size(136, 38);
            lblView.TabIndex = 3;
            lblView.Text = "View";
            lblView.TextAlign = ContentAlignment.TopCenter;
            // 
            // btnViewEmag
            // 
            btnViewEmag.BackgroundImage = global::ePaper.Properties.Resources.img_ViewProject;
            btnViewEmag.FlatAppearance.BorderSize = 0;
            btnViewEmag.FlatStyle = FlatStyle.Flat;
            btnViewEmag.Font = new Font("Verdana", 10.25F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            btnViewEmag.ForeColor = SystemColors.Window;
            btnViewEmag.Location = new Point(36, 9);
            btnViewEmag.Name = "btnViewEmag";
            btnViewEmag.Size = new Size(172, 123);
            btnViewEmag.TabIndex = 0;
            btnViewEmag.UseVisualStyleBackColor = false;
            btnViewEmag.MouseLeave += new EventHandler(btn_MouseLeave);
            btnViewEmag.Click += new EventHandler(this.btnViewEmag_Click);
            btnViewEmag.MouseHover += new EventHandler(btn_MouseHover);
            // 
            // lblUploadEmag
            // 
            lblUploadEmag.Font = new Font("Verdana", 10.25F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            lblUploadEmag.ForeColor = Color.Black;
            lblUploadEmag.Location = new Point(414, 168);
            lblUploadEmag.Name = "lblUploadEmag";
            lblUploadEmag.Size = new Size(136, 38);
            lblUploadEmag.TabIndex = 7;
            lblUploadEmag.Text = "Upload my E-Paper";
            lblUploadEmag.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblOpenfolder
            // 
            lblOpenfolder.Font = new Font("Verdana", 10.25F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            lblOpenfolder.ForeColor = Color.Black;
            lblOpenfolder.Location = new Point(181, 168);
            lblOpenfolder.Name = "lblOpenfolder";
            lblOpenfolder.Size = new Size(136, 38);
            lblOpenfolder.TabIndex = 5;
            lblOpenfolder.Text = "Open folder containing";
            lblOpenfolder.TextAlign = ContentAlignment.TopCenter;
            // 
            // btnUploadeMag
            // 
            btnUploadeMag.BackgroundImage = global::ePaper.Properties.Resources.img_Upload;
            btnUploadeMag.FlatAppearance.BorderSize = 0;
            btnUploadeMag.FlatStyle = FlatStyle.Flat;
            btnUploadeMag.Font = new Font("Verdana", 10.25F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            btnUploadeMag.ForeColor = SystemColors.Window;
            btnUploadeMag.Location = new Point(396, 27);
            btnUploadeMag.Name = "btnUploadeMag";
            btnUploadeMag.Size = new Size(172, 123);
            btnUploadeMag.TabIndex = 2;
            btnUploadeMag.UseVisualStyleBackColor = false;
            btnUploadeMag.MouseLeave += new EventHandler(btn_MouseLeave);
            btnUploadeMag.Click += new EventHandler(this.btnUploadeMag_Click);
            btnUploadeMag.MouseHover += new EventHandler(btn_MouseHover);
            // 
            // btnOpenFolder
            // 
            btnOpenFolder.BackgroundImage = global::ePaper.Properties.Resources.img_OpenFolder;
            btnOpenFolder.FlatAppearance.BorderSize = 0;
            btnOpenFolder.FlatStyle = FlatStyle.Flat;
            btnOpenFolder.Font = new Font("Verdana", 10.25F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            btnOpenFolder.ForeColor = SystemColors.Window;
            btnOpenFolder.Location = new Point(163, 27);
            btnOpenFolder.Name = "btnOpenFolder";
            btnOpenFolder.Size = new Size(172, 123);
            btnOpenFolder.TabIndex = 1;
            btnOpenFolder.UseVisualStyleBackColor = false;
            btnOpenFolder.MouseLeave += new EventHandler(btn_MouseLeave);
            btnOpenFolder.Click += new EventHandler(this.btnOpenFolder_Click);
            btnOpenFolder.MouseHover += new EventHandler(btn_MouseHover);
            // 
            // panel1
            // 
            panel1.BackColor = Color.White;
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(lblFinishSaveandCreateNew);
            panel1.Controls.Add(lblbFnishEditSettings);
            panel1.Controls.Add(pictureBox2);
            panel1.Controls.Add(frmFinish_btnEditSettings);
            panel1.Controls.Add(btnViewEmag);
            panel1.Controls.Add(frmFinish_btnSaveSettings);
            panel1.Controls.Add(lblView);
            panel1.Location = new Point(141, 178);
            panel1.Name = "panel1";
            panel1.Size = new Size(738, 214);
            panel1.TabIndex = 26;
            // 
            // lblFinishSaveandCreateNew
            // 
            lblFinishSaveandCreateNew.Font = new Font("Verdana", 10.25F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            lblFinishSaveandCreateNew.ForeColor = Color.Black;
            lblFinishSaveandCreateNew.Location = new Point(514, 150);
            lblFinishSaveandCreateNew.Name = "lblFinishSaveandCreateNew";
            lblFinishSaveandCreateNew.Size = new Size(136, 38);
            lblFinishSaveandCreateNew.TabIndex = 39;
            lblFinishSaveandCreateNew.Text = "Save && Create New";
            lblFinishSaveandCreateNew.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblbFnishEditSettings
            // 
            lblbFnishEditSettings.Font = new Font("Verdana", 10.25F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            lblbFnishEditSettings.ForeColor = Color.Black;
            lblbFnishEditSettings.Location = new Point(284, 150);
            lblbFnishEditSettings.Name = "lblbFnishEditSettings";
            lblbFnishEditSettings.Size = new Size(136, 38);
            lblbFnishEditSettings.TabIndex = 38;
            lblbFnishEditSettings.Text = "Edit Settings";
            lblbFnishEditSettings.TextAlign = ContentAlignment.TopCenter;
            // 
            // pictureBox2
            // 
            pictureBox2.Cursor = Cursors.Default;
            pictureBox2.Image = global::ePaper.Properties.Resources.buttomrightimage;
            pictureBox2.Location = new Point(679, 140);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(58, 72);
            pictureBox2.TabIndex = 37;
            pictureBox2.TabStop = false;
            // 
            // panel2
            // 
            panel2.BackColor = Color.White;
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(pictureBox3);
            panel2.Controls.Add(btnOpenFolder);
            panel2.Controls.Add(btnUploadeMag);
            panel2.Controls.Add(lblUploadEmag);
            panel2.Controls.Add(lblOpenfolder);
            panel2.Location = new Point(141, 402);
            panel2.Name = "panel2";
            panel2.Size = new Size(738, 214);
            panel2.TabIndex = 27;
            // 
            // pictureBox3
            // 
            pictureBox3.Cursor = Cursors.Default;
            pictureBox3.Image = global::ePaper.Properties.Resources.buttomrightimage;
            pictureBox3.Location = new Point(678, 141);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(58, 72);
            pictureBox3.TabIndex = 37;
            pictureBox3.TabStop = false;
            // 
            // frmFinish
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1020, 659);
            ControlBox = false;
            Controls.Add(btnFinishBack);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Font = new Font("Tahoma", 11F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            Name = "frmFinish";
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            Load += new EventHandler(frmFinish_Load);
            Controls.SetChildIndex(panel1, 0);
            Controls.SetChildIndex(panel2, 0);
            Controls.SetChildIndex(btnFinishBack, 0);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictureBox3)).EndInit();
            ResumeLayout(false);

        }
    }
}
