/*
 * An MDI child form that collects PDF processing options (edition image resolution, bookmark
 * extraction and SWF optimization) before processing starts. On load it takes its MDI parent as
 * frmMain, fills in help and language text, and preselects low resolution. Continue writes the
 * choices into the parent's oAppSettings and then shows a new frmProcessPDF under the same MDI
 * parent. Cancel just closes this form.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ePaper
{
    public class frmProcessPDFSettings : frmBaseForm
    {
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button frmUpload_btnCancel;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.Button frmUpload_btnContinue;
        private System.Windows.Forms.RadioButton Settings_rdbLowResolution;
        private System.Windows.Forms.RadioButton Settings_rdbMediumResolution;
        private System.Windows.Forms.RadioButton Settings_rdbHighResolution;
        private System.Windows.Forms.Label lblEditionResolution;
        private System.Windows.Forms.Label lblBookmark;
        private System.Windows.Forms.CheckBox chkExtractBookmark;
        /// <summary>
        /// Sits directly on the form rather than in panel3, next to lblOptimization.
        /// </summary>
        private System.Windows.Forms.CheckBox chkOptimizeSWF;
        private System.Windows.Forms.Label lblOptimization;
        /// <summary>
        /// Set only in the Load handler from MdiParent and used by Continue, so the form must be
        /// shown as an MDI child of a frmMain.
        /// </summary>
        private frmMain objFrmMain;
        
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblBookmark = new System.Windows.Forms.Label();
            this.chkExtractBookmark = new System.Windows.Forms.CheckBox();
            this.Settings_rdbLowResolution = new System.Windows.Forms.RadioButton();
            this.Settings_rdbMediumResolution = new System.Windows.Forms.RadioButton();
            this.Settings_rdbHighResolution = new System.Windows.Forms.RadioButton();
            this.lblEditionResolution = new System.Windows.Forms.Label();
            this.frmUpload_btnCancel = new System.Windows.Forms.Button();
            this.lblProgress = new System.Windows.Forms.Label();
            this.frmUpload_btnContinue = new System.Windows.Forms.Button();
            this.chkOptimizeSWF = new System.Windows.Forms.CheckBox();
            this.lblOptimization = new System.Windows.Forms.Label();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.lblBookmark);
            this.panel3.Controls.Add(this.chkExtractBookmark);
            this.panel3.Controls.Add(this.Settings_rdbLowResolution);
            this.panel3.Controls.Add(this.Settings_rdbMediumResolution);
            this.panel3.Controls.Add(this.Settings_rdbHighResolution);
            this.panel3.Controls.Add(this.lblEditionResolution);
            this.panel3.Controls.Add(this.frmUpload_btnCancel);
            this.panel3.Controls.Add(this.lblProgress);
            this.panel3.Controls.Add(this.frmUpload_btnContinue);
            this.panel3.Location = new System.Drawing.Point(144, 275);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(738, 267);
            this.panel3.TabIndex = 37;
            // 
            // lblBookmark
            // 
            this.lblBookmark.AutoSize = true;
            this.lblBookmark.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblBookmark.Location = new System.Drawing.Point(406, 31);
            this.lblBookmark.Name = "lblBookmark";
            this.lblBookmark.Size = new System.Drawing.Size(68, 13);
            this.lblBookmark.TabIndex = 53;
            this.lblBookmark.Text = "Bookmark:";
            // 
            // chkExtractBookmark
            // 
            this.chkExtractBookmark.AutoSize = true;
            this.chkExtractBookmark.Location = new System.Drawing.Point(431, 74);
            this.chkExtractBookmark.Name = "chkExtractBookmark";
            this.chkExtractBookmark.Size = new System.Drawing.Size(157, 17);
            this.chkExtractBookmark.TabIndex = 52;
            this.chkExtractBookmark.Text = "Extract Bookmark from PDF";
            this.chkExtractBookmark.UseVisualStyleBackColor = true;
            // 
            // Settings_rdbLowResolution
            // 
            this.Settings_rdbLowResolution.AutoSize = true;
            this.Settings_rdbLowResolution.ForeColor = System.Drawing.Color.Black;
            this.Settings_rdbLowResolution.Location = new System.Drawing.Point(134, 166);
            this.Settings_rdbLowResolution.Name = "Settings_rdbLowResolution";
            this.Settings_rdbLowResolution.Size = new System.Drawing.Size(97, 17);
            this.Settings_rdbLowResolution.TabIndex = 51;
            this.Settings_rdbLowResolution.TabStop = true;
            this.Settings_rdbLowResolution.Text = "Low Resolution";
            this.Settings_rdbLowResolution.UseVisualStyleBackColor = true;
            // 
            // Settings_rdbMediumResolution
            // 
            this.Settings_rdbMediumResolution.AutoSize = true;
            this.Settings_rdbMediumResolution.ForeColor = System.Drawing.Color.Black;
            this.Settings_rdbMediumResolution.Location = new System.Drawing.Point(134, 120);
            this.Settings_rdbMediumResolution.Name = "Settings_rdbMediumResolution";
            this.Settings_rdbMediumResolution.Size = new System.Drawing.Size(114, 17);
            this.Settings_rdbMediumResolution.TabIndex = 50;
            this.Settings_rdbMediumResolution.TabStop = true;
            this.Settings_rdbMediumResolution.Text = "Medium Resolution";
            this.Settings_rdbMediumResolution.UseVisualStyleBackColor = true;
            // 
            // Settings_rdbHighResolution
            // 
            this.Settings_rdbHighResolution.AutoSize = true;
            this.Settings_rdbHighResolution.ForeColor = System.Drawing.Color.Black;
            this.Settings_rdbHighResolution.Location = new System.Drawing.Point(134, 74);
            this.Settings_rdbHighResolution.Name = "Settings_rdbHighResolution";
            this.Settings_rdbHighResolution.Size = new System.Drawing.Size(99, 17);
            this.Settings_rdbHighResolution.TabIndex = 49;
            this.Settings_rdbHighResolution.TabStop = true;
            this.Settings_rdbHighResolution.Text = "High Resolution";
            this.Settings_rdbHighResolution.UseVisualStyleBackColor = true;
            // 
            // lblEditionResolution
            // 
            this.lblEditionResolution.AutoSize = true;
            this.lblEditionResolution.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblEditionResolution.ForeColor = System.Drawing.Color.Black;
            this.lblEditionResolution.Location = new System.Drawing.Point(97, 31);
            this.lblEditionResolution.Name = "lblEditionResolution";
            this.lblEditionResolution.Size = new System.Drawing.Size(111, 13);
            this.lblEditionResolution.TabIndex = 48;
            this.lblEditionResolution.Text = "Edition Resolution:";
            // 
            // frmUpload_btnCancel
            // 
            this.frmUpload_btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(68)))), ((int)(((byte)(82)))));
            this.frmUpload_btnCancel.Font = new System.Drawing.Font("Verdana", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.frmUpload_btnCancel.ForeColor = System.Drawing.Color.White;
            this.frmUpload_btnCancel.Location = new System.Drawing.Point(277, 213);
            this.frmUpload_btnCancel.Name = "frmUpload_btnCancel";
            this.frmUpload_btnCancel.Size = new System.Drawing.Size(75, 28);
            this.frmUpload_btnCancel.TabIndex = 46;
            this.frmUpload_btnCancel.Text = "&Cancel";
            this.frmUpload_btnCancel.UseVisualStyleBackColor = false;
            this.frmUpload_btnCancel.Click += new System.EventHandler(this.frmUpload_btnCancel_Click);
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
            // frmUpload_btnContinue
            // 
            this.frmUpload_btnContinue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(68)))), ((int)(((byte)(82)))));
            this.frmUpload_btnContinue.Font = new System.Drawing.Font("Verdana", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.frmUpload_btnContinue.ForeColor = System.Drawing.Color.White;
            this.frmUpload_btnContinue.Location = new System.Drawing.Point(358, 213);
            this.frmUpload_btnContinue.Name = "frmUpload_btnContinue";
            this.frmUpload_btnContinue.Size = new System.Drawing.Size(75, 28);
            this.frmUpload_btnContinue.TabIndex = 38;
            this.frmUpload_btnContinue.Text = "&Continue";
            this.frmUpload_btnContinue.UseVisualStyleBackColor = false;
            this.frmUpload_btnContinue.Click += new System.EventHandler(this.frmUpload_btnContinue_Click);
            // 
            // chkOptimizeSWF
            // 
            this.chkOptimizeSWF.AutoSize = true;
            this.chkOptimizeSWF.Location = new System.Drawing.Point(575, 440);
            this.chkOptimizeSWF.Name = "chkOptimizeSWF";
            this.chkOptimizeSWF.Size = new System.Drawing.Size(118, 17);
            this.chkOptimizeSWF.TabIndex = 57;
            this.chkOptimizeSWF.Text = "Auto Optimize SWF";
            this.chkOptimizeSWF.UseVisualStyleBackColor = true;
            // 
            // lblOptimization
            // 
            this.lblOptimization.AutoSize = true;
            this.lblOptimization.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblOptimization.Location = new System.Drawing.Point(551, 396);
            this.lblOptimization.Name = "lblOptimization";
            this.lblOptimization.Size = new System.Drawing.Size(109, 13);
            this.lblOptimization.TabIndex = 56;
            this.lblOptimization.Text = "Auto Optimization";
            // 
            // frmProcessPDFSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1020, 659);
            this.Controls.Add(this.chkOptimizeSWF);
            this.Controls.Add(this.lblOptimization);
            this.Controls.Add(this.panel3);
            this.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "frmProcessPDFSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.frmProcessPDFSettings_Load);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.lblOptimization, 0);
            this.Controls.SetChildIndex(this.chkOptimizeSWF, 0);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public frmProcessPDFSettings()
        {
            InitializeComponent();
        }

        private void frmProcessPDFSettings_Load(object sender, EventArgs e)
        {
            // The cast throws if the MDI parent is another form type, and gives null if the form
            // has no MDI parent.
            objFrmMain = (frmMain)MdiParent;

            clsLanguage objLanguage = new ePaper.clsLanguage();
            objLanguage.FillHtmlHelp(this);

            objLanguage.FillLanguageText(this, clsLanguageSetting.LangSelect.ToString());

            getSettings();

        }

        private void frmUpload_btnContinue_Click(object sender, EventArgs e)
        {
            setEditionResolution();

            objFrmMain.oAppSettings.ExtractBookmark = chkExtractBookmark.Checked;
            objFrmMain.oAppSettings.Optimize = chkOptimizeSWF.Checked;

            frmProcessPDF objfrmProcessPDF = new frmProcessPDF();

            objfrmProcessPDF.MdiParent = this.MdiParent;
            // This settings form stays open after the processing form is shown.
            objfrmProcessPDF.Show();
        }

        private void frmUpload_btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void getSettings()
        {
            // The three radio buttons share panel3, so checking this one clears the others and
            // exactly one is checked after each load.
            Settings_rdbLowResolution.Checked = true;
        }

        private void setEditionResolution()
        {
            // Only the checked button's value is assigned, for example Medium gives 96. If none
            // were checked, NewImageResolution would keep its previous value.
            if (Settings_rdbMediumResolution.Checked) objFrmMain.oAppSettings.NewImageResolution = 96;
            if (Settings_rdbLowResolution.Checked) objFrmMain.oAppSettings.NewImageResolution = 72;
            if (Settings_rdbHighResolution.Checked) objFrmMain.oAppSettings.NewImageResolution = 120;
        }
    }
}
