/*
 * Lets the user choose a PDF either through a file dialog or by typing a path, then checks it and
 * hands it on. The path must end in ".pdf" (any case), exist on disk and pass
 * clsUtility.IsValidPath. Once it passes, the path is stored in the parent frmMain's oAppSettings
 * and frmProcessPDFSettings is opened as a child of the same MDI parent. Both button handlers cast
 * MdiParent to frmMain, so this form must be shown as an MDI child of frmMain.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.IO;
using Utils.MessageBoxExLib;


namespace ePaper
{
    /// <summary>
    /// Borderless, topmost upload step; control texts are replaced by localized ones on load.
    /// </summary>
    public class frmUpload : frmBaseForm
    {
        public delegate void UpdateUICallBack(int nCurrentPage);
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button frmUpload_btnCancel;
        private System.Windows.Forms.Label lblSelectAPDF;
        private System.Windows.Forms.Label lblSelectPdf7;
        private System.Windows.Forms.Button btn_BRWS_PDF;
        private System.Windows.Forms.Label lblSelectPdf6;
        private System.Windows.Forms.TextBox txtFiletoImport;
        private System.Windows.Forms.Label lblSelectPdf5;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.Label lblSelectPdf4;
        private System.Windows.Forms.Button frmUpload_btnContinue;
        private System.Windows.Forms.Label lblSelectPdf3;
        private System.Windows.Forms.Label lblSelectPdf1;
        private System.Windows.Forms.Label lblSelectPdf2;

        #region Properties and Data Members

        // Flag
        private static Int32 FLAG = 0;

        private System.Windows.Forms.PictureBox pictureBox2;

        public int nNumberOfPages = 0;
        public String sFilePath;

        private frmMain frmMain;
        #endregion


        /// <summary>
        /// Releases the designer components only when disposing is true, then lets the base form
        /// finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Form Designer
        private System.ComponentModel.IContainer components = null;
    
        /// <summary>
        /// Designer layout; the Continue button is wired to frmUpload_btnOk_Click, not a handler
        /// named after the button.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.frmUpload_btnCancel = new System.Windows.Forms.Button();
            this.lblSelectAPDF = new System.Windows.Forms.Label();
            this.lblSelectPdf7 = new System.Windows.Forms.Label();
            this.btn_BRWS_PDF = new System.Windows.Forms.Button();
            this.lblSelectPdf6 = new System.Windows.Forms.Label();
            this.txtFiletoImport = new System.Windows.Forms.TextBox();
            this.lblSelectPdf5 = new System.Windows.Forms.Label();
            this.lblProgress = new System.Windows.Forms.Label();
            this.lblSelectPdf4 = new System.Windows.Forms.Label();
            this.frmUpload_btnContinue = new System.Windows.Forms.Button();
            this.lblSelectPdf3 = new System.Windows.Forms.Label();
            this.lblSelectPdf1 = new System.Windows.Forms.Label();
            this.lblSelectPdf2 = new System.Windows.Forms.Label();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.pictureBox2);
            this.panel3.Controls.Add(this.frmUpload_btnCancel);
            this.panel3.Controls.Add(this.lblSelectAPDF);
            this.panel3.Controls.Add(this.lblSelectPdf7);
            this.panel3.Controls.Add(this.btn_BRWS_PDF);
            this.panel3.Controls.Add(this.lblSelectPdf6);
            this.panel3.Controls.Add(this.txtFiletoImport);
            this.panel3.Controls.Add(this.lblSelectPdf5);
            this.panel3.Controls.Add(this.lblProgress);
            this.panel3.Controls.Add(this.lblSelectPdf4);
            this.panel3.Controls.Add(this.frmUpload_btnContinue);
            this.panel3.Controls.Add(this.lblSelectPdf3);
            this.panel3.Controls.Add(this.lblSelectPdf1);
            this.panel3.Controls.Add(this.lblSelectPdf2);
            this.panel3.Location = new System.Drawing.Point(141, 272);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(738, 267);
            this.panel3.TabIndex = 34;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::ePaper.Properties.Resources.buttomrightimage;
            this.pictureBox2.Location = new System.Drawing.Point(678, 193);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(59, 74);
            this.pictureBox2.TabIndex = 47;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.UseWaitCursor = true;
            // 
            // frmUpload_btnCancel
            // 
            this.frmUpload_btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(68)))), ((int)(((byte)(82)))));
            this.frmUpload_btnCancel.Font = new System.Drawing.Font("Verdana", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.frmUpload_btnCancel.ForeColor = System.Drawing.Color.White;
            this.frmUpload_btnCancel.Location = new System.Drawing.Point(563, 77);
            this.frmUpload_btnCancel.Name = "frmUpload_btnCancel";
            this.frmUpload_btnCancel.Size = new System.Drawing.Size(75, 28);
            this.frmUpload_btnCancel.TabIndex = 46;
            this.frmUpload_btnCancel.Text = "&Cancel";
            this.frmUpload_btnCancel.UseVisualStyleBackColor = false;
            this.frmUpload_btnCancel.Click += new System.EventHandler(this.frmUpload_btnCancel_Click);
            // 
            // lblSelectAPDF
            // 
            this.lblSelectAPDF.Font = new System.Drawing.Font("Verdana", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblSelectAPDF.ForeColor = System.Drawing.SystemColors.Window;
            this.lblSelectAPDF.Location = new System.Drawing.Point(18, 17);
            this.lblSelectAPDF.Name = "lblSelectAPDF";
            this.lblSelectAPDF.Size = new System.Drawing.Size(100, 23);
            this.lblSelectAPDF.TabIndex = 36;
            this.lblSelectAPDF.Text = "Select a PDF file :";
            // 
            // lblSelectPdf7
            // 
            this.lblSelectPdf7.AutoSize = true;
            this.lblSelectPdf7.Font = new System.Drawing.Font("Verdana", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblSelectPdf7.ForeColor = System.Drawing.Color.Black;
            this.lblSelectPdf7.Location = new System.Drawing.Point(33, 235);
            this.lblSelectPdf7.Name = "lblSelectPdf7";
            this.lblSelectPdf7.Size = new System.Drawing.Size(392, 13);
            this.lblSelectPdf7.TabIndex = 45;
            this.lblSelectPdf7.Text = "● Please close all other programs using your PDF, before uploading";
            // 
            // btn_BRWS_PDF
            // 
            this.btn_BRWS_PDF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(68)))), ((int)(((byte)(82)))));
            this.btn_BRWS_PDF.Font = new System.Drawing.Font("Verdana", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btn_BRWS_PDF.ForeColor = System.Drawing.Color.White;
            this.btn_BRWS_PDF.Location = new System.Drawing.Point(644, 37);
            this.btn_BRWS_PDF.Name = "btn_BRWS_PDF";
            this.btn_BRWS_PDF.Size = new System.Drawing.Size(75, 28);
            this.btn_BRWS_PDF.TabIndex = 35;
            this.btn_BRWS_PDF.Text = "&Browse";
            this.btn_BRWS_PDF.UseVisualStyleBackColor = false;
            this.btn_BRWS_PDF.Click += new System.EventHandler(this.btn_BRWS_PDF_Click);
            // 
            // lblSelectPdf6
            // 
            this.lblSelectPdf6.AutoSize = true;
            this.lblSelectPdf6.Font = new System.Drawing.Font("Verdana", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblSelectPdf6.ForeColor = System.Drawing.Color.Black;
            this.lblSelectPdf6.Location = new System.Drawing.Point(33, 211);
            this.lblSelectPdf6.Name = "lblSelectPdf6";
            this.lblSelectPdf6.Size = new System.Drawing.Size(179, 13);
            this.lblSelectPdf6.TabIndex = 44;
            this.lblSelectPdf6.Text = "● Minimum resolution 100DPI ";
            // 
            // txtFiletoImport
            // 
            this.txtFiletoImport.Location = new System.Drawing.Point(18, 41);
            this.txtFiletoImport.Name = "txtFiletoImport";
            this.txtFiletoImport.Size = new System.Drawing.Size(620, 21);
            this.txtFiletoImport.TabIndex = 34;
            // 
            // lblSelectPdf5
            // 
            this.lblSelectPdf5.AutoSize = true;
            this.lblSelectPdf5.Font = new System.Drawing.Font("Verdana", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblSelectPdf5.ForeColor = System.Drawing.Color.Black;
            this.lblSelectPdf5.Location = new System.Drawing.Point(33, 189);
            this.lblSelectPdf5.Name = "lblSelectPdf5";
            this.lblSelectPdf5.Size = new System.Drawing.Size(183, 13);
            this.lblSelectPdf5.TabIndex = 43;
            this.lblSelectPdf5.Text = "● Embed all fonts into the PDF ";
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblProgress.Location = new System.Drawing.Point(18, 74);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(0, 13);
            this.lblProgress.TabIndex = 37;
            // 
            // lblSelectPdf4
            // 
            this.lblSelectPdf4.AutoSize = true;
            this.lblSelectPdf4.Font = new System.Drawing.Font("Verdana", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblSelectPdf4.ForeColor = System.Drawing.Color.Black;
            this.lblSelectPdf4.Location = new System.Drawing.Point(33, 166);
            this.lblSelectPdf4.Name = "lblSelectPdf4";
            this.lblSelectPdf4.Size = new System.Drawing.Size(166, 13);
            this.lblSelectPdf4.TabIndex = 42;
            this.lblSelectPdf4.Text = "● No crop and bleed marks ";
            // 
            // frmUpload_btnContinue
            // 
            this.frmUpload_btnContinue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(68)))), ((int)(((byte)(82)))));
            this.frmUpload_btnContinue.Font = new System.Drawing.Font("Verdana", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.frmUpload_btnContinue.ForeColor = System.Drawing.Color.White;
            this.frmUpload_btnContinue.Location = new System.Drawing.Point(644, 77);
            this.frmUpload_btnContinue.Name = "frmUpload_btnContinue";
            this.frmUpload_btnContinue.Size = new System.Drawing.Size(75, 28);
            this.frmUpload_btnContinue.TabIndex = 38;
            this.frmUpload_btnContinue.Text = "&Continue";
            this.frmUpload_btnContinue.UseVisualStyleBackColor = false;
            this.frmUpload_btnContinue.Click += new System.EventHandler(this.frmUpload_btnOk_Click);
            // 
            // lblSelectPdf3
            // 
            this.lblSelectPdf3.AutoSize = true;
            this.lblSelectPdf3.Font = new System.Drawing.Font("Verdana", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblSelectPdf3.ForeColor = System.Drawing.Color.Black;
            this.lblSelectPdf3.Location = new System.Drawing.Point(33, 144);
            this.lblSelectPdf3.Name = "lblSelectPdf3";
            this.lblSelectPdf3.Size = new System.Drawing.Size(263, 13);
            this.lblSelectPdf3.TabIndex = 41;
            this.lblSelectPdf3.Text = "● All pages must have the same dimensions ";
            // 
            // lblSelectPdf1
            // 
            this.lblSelectPdf1.AutoSize = true;
            this.lblSelectPdf1.Font = new System.Drawing.Font("Verdana", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblSelectPdf1.ForeColor = System.Drawing.Color.Black;
            this.lblSelectPdf1.Location = new System.Drawing.Point(19, 92);
            this.lblSelectPdf1.Name = "lblSelectPdf1";
            this.lblSelectPdf1.Size = new System.Drawing.Size(242, 13);
            this.lblSelectPdf1.TabIndex = 39;
            this.lblSelectPdf1.Text = "Before getting started prepare your PDF:";
            // 
            // lblSelectPdf2
            // 
            this.lblSelectPdf2.AutoSize = true;
            this.lblSelectPdf2.Font = new System.Drawing.Font("Verdana", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblSelectPdf2.ForeColor = System.Drawing.Color.Black;
            this.lblSelectPdf2.Location = new System.Drawing.Point(33, 122);
            this.lblSelectPdf2.Name = "lblSelectPdf2";
            this.lblSelectPdf2.Size = new System.Drawing.Size(278, 13);
            this.lblSelectPdf2.TabIndex = 40;
            this.lblSelectPdf2.Text = "● All PDF files must be created as single pages ";
            // 
            // frmUpload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1020, 659);
            this.ControlBox = false;
            this.Controls.Add(this.panel3);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpload";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmUpload_Load);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        #region ctor and Event Handling

        public frmUpload()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Accepts a chosen file only if its name ends in ".pdf" case-insensitively, so
        /// "Report.PDF" passes while "Report.txt" picked under the All files filter shows a
        /// message.
        /// </summary>
        private void btn_BRWS_PDF_Click(object sender, EventArgs e)
        {
            frmMain frmMain = (frmMain)MdiParent;
            OpenFileDialog fDialog = new OpenFileDialog();
            fDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            fDialog.Filter = "PDF files (*.pdf)|*.pdf|All files (*.*)|*.*";
            // FilterIndex is 1-based, so the PDF filter is preselected.
            fDialog.FilterIndex = 1;
            fDialog.RestoreDirectory = true;
            if (fDialog.ShowDialog() == DialogResult.OK)
            {
                if (fDialog.FileName.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase))
                {
                    txtFiletoImport.Text = fDialog.FileName.ToString();

                    // The path is stored at once, before Continue validates it again.
                    frmMain.oAppSettings.FilePath = txtFiletoImport.Text;

                }

                else
                {
                    MessageBox.Show("Please input pdf file", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            // Runs whatever the dialog result was.
            fDialog.Dispose();
        }

        /// <summary>
        /// Checks run in a fixed order: extension, then existence, then IsValidPath. Only the first
        /// two use the trimmed text, so " C:\a.pdf " passes them.
        /// </summary>
        private void frmUpload_btnOk_Click(object sender, EventArgs e)
        {
            Boolean blnPdf=false;
            if (txtFiletoImport.Text.Trim().EndsWith(".pdf", StringComparison.OrdinalIgnoreCase))
            {
                blnPdf = true;
            }
            if (File.Exists(txtFiletoImport.Text.Trim()) && blnPdf == true)
            {
                frmMain frmMain = (frmMain)MdiParent;
                if (txtFiletoImport.Text != "")
                {
                    bool blcheckpath = clsUtility.IsValidPath(txtFiletoImport.Text.Trim());
                    if (blcheckpath == true)
                    {
                        // Overwrites the path stored by Browse with the trimmed text. This form
                        // stays open while the settings form opens beside it under the same
                        // parent.
                        frmMain.oAppSettings.FilePath = txtFiletoImport.Text.Trim();
                        frmProcessPDFSettings frmprocesspdfsettings = new frmProcessPDFSettings();
                        frmprocesspdfsettings.MdiParent = MdiParent;
                        frmprocesspdfsettings.Show();

                    }
                    else
                    {
                        MessageBox.Show("Invalid File Path", "Error",MessageBoxButtons.OK);
                        // Clearing forces the user to browse or type again.
                        txtFiletoImport.Clear();
                    }
                }
                else
                {


                    // Caption, text and button label are looked up by message id for the current
                    // language, so they follow the language setting instead of fixed English
                    // strings.
                    clsLanguage objclsLanguage = new clsLanguage();
                    MessageBoxExButton OkButton = new MessageBoxExButton();
                    // The single OK button carries value "0" and is marked as the cancel button.
                    OkButton.Value = "0";                 
                    OkButton.Text = objclsLanguage.GetLangMessageId("MSG_OK", clsLanguageSetting.LangSelect.ToString());                    
                    OkButton.IsCancelButton = true;
                   

                    MessageBoxEx msg = MessageBoxExManager.CreateMessageBox(null);
                    msg.Caption = objclsLanguage.GetLangMessageId("MSG_INFORMATION", clsLanguageSetting.LangSelect.ToString()).ToString();                 
                    msg.Text = objclsLanguage.GetLangMessageId("MSG_UPLOAD_ERROR", clsLanguageSetting.LangSelect.ToString());                  
                    msg.Icon = MessageBoxExIcon.Question;
                    msg.AddButton(OkButton);
                    msg.Show();
                }
            }
            else
            {
                // The extension is checked first, so a missing file named "x.doc" reports the
                // wrong type rather than absence.
                if (!blnPdf)
                    MessageBox.Show("Please input a PDF File", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    MessageBox.Show("The Specified File does not exists", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void frmUpload_Load(object sender, EventArgs e)
        {
            clsLanguage objclsLanguage = new clsLanguage();
            // Runs after InitializeComponent, so the localized texts replace the designer texts.
            objclsLanguage.FillLanguageText(this, clsLanguageSetting.LangSelect.ToString());
        }

        private void frmUpload_btnCancel_Click(object sender, EventArgs e)
        {
            // Closes only this form; the MDI parent and the settings it holds stay as they are.
            this.Close();
        }
        #endregion

    }

}
