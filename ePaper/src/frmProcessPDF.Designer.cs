namespace ePaper
{
    partial class frmProcessPDF
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel4 = new System.Windows.Forms.Panel();
            this.frmProgress_lblGeneratingThumb = new System.Windows.Forms.Label();
            this.frmProgress_lblAnalyzingPDF = new System.Windows.Forms.Label();
            this.btnCancelProgress = new System.Windows.Forms.Button();
            this.lblProgressPercent = new System.Windows.Forms.Label();
            this.frmProgress_progressBar1 = new System.Windows.Forms.ProgressBar();
            this.frmProgress_lblGeneratingPageImage = new System.Windows.Forms.Label();
            this.frmProgress_lblGeneratingThumbnail = new System.Windows.Forms.Label();
            this.frmProgress_lblIntializingValue = new System.Windows.Forms.Label();
            this.frmProgress_lblGeneratingZoom = new System.Windows.Forms.Label();
            this.frmProgress_lblExtractingPDF = new System.Windows.Forms.Label();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.frmProgress_lblGeneratingThumb);
            this.panel4.Controls.Add(this.frmProgress_lblAnalyzingPDF);
            this.panel4.Controls.Add(this.btnCancelProgress);
            this.panel4.Controls.Add(this.lblProgressPercent);
            this.panel4.Controls.Add(this.frmProgress_progressBar1);
            this.panel4.Controls.Add(this.frmProgress_lblGeneratingPageImage);
            this.panel4.Controls.Add(this.frmProgress_lblGeneratingThumbnail);
            this.panel4.Controls.Add(this.frmProgress_lblIntializingValue);
            this.panel4.Controls.Add(this.frmProgress_lblGeneratingZoom);
            this.panel4.Controls.Add(this.frmProgress_lblExtractingPDF);
            this.panel4.Location = new System.Drawing.Point(144, 275);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(738, 267);
            this.panel4.TabIndex = 37;
            this.panel4.UseWaitCursor = true;
            // 
            // frmProgress_lblGeneratingThumb
            // 
            this.frmProgress_lblGeneratingThumb.AutoSize = true;
            this.frmProgress_lblGeneratingThumb.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.frmProgress_lblGeneratingThumb.Location = new System.Drawing.Point(106, 142);
            this.frmProgress_lblGeneratingThumb.Name = "frmProgress_lblGeneratingThumb";
            this.frmProgress_lblGeneratingThumb.Size = new System.Drawing.Size(170, 13);
            this.frmProgress_lblGeneratingThumb.TabIndex = 36;
            this.frmProgress_lblGeneratingThumb.Text = "Generating Thumb Images....";
            this.frmProgress_lblGeneratingThumb.UseWaitCursor = true;
            // 
            // frmProgress_lblAnalyzingPDF
            // 
            this.frmProgress_lblAnalyzingPDF.AutoSize = true;
            this.frmProgress_lblAnalyzingPDF.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.frmProgress_lblAnalyzingPDF.ForeColor = System.Drawing.Color.Black;
            this.frmProgress_lblAnalyzingPDF.Location = new System.Drawing.Point(106, 67);
            this.frmProgress_lblAnalyzingPDF.Name = "frmProgress_lblAnalyzingPDF";
            this.frmProgress_lblAnalyzingPDF.Size = new System.Drawing.Size(95, 13);
            this.frmProgress_lblAnalyzingPDF.TabIndex = 35;
            this.frmProgress_lblAnalyzingPDF.Text = "Analyzing PDF...";
            this.frmProgress_lblAnalyzingPDF.UseWaitCursor = true;
            // 
            // btnCancelProgress
            // 
            this.btnCancelProgress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(68)))), ((int)(((byte)(82)))));
            this.btnCancelProgress.Font = new System.Drawing.Font("Verdana", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnCancelProgress.ForeColor = System.Drawing.Color.White;
            this.btnCancelProgress.Location = new System.Drawing.Point(561, 58);
            this.btnCancelProgress.Name = "btnCancelProgress";
            this.btnCancelProgress.Size = new System.Drawing.Size(75, 28);
            this.btnCancelProgress.TabIndex = 34;
            this.btnCancelProgress.Text = "&Cancel";
            this.btnCancelProgress.UseVisualStyleBackColor = false;
            this.btnCancelProgress.UseWaitCursor = true;
            this.btnCancelProgress.Click += new System.EventHandler(this.btnCancelProgress_Click);
            // 
            // lblProgressPercent
            // 
            this.lblProgressPercent.BackColor = System.Drawing.Color.Transparent;
            this.lblProgressPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblProgressPercent.ForeColor = System.Drawing.Color.Black;
            this.lblProgressPercent.Location = new System.Drawing.Point(643, 30);
            this.lblProgressPercent.Name = "lblProgressPercent";
            this.lblProgressPercent.Size = new System.Drawing.Size(37, 21);
            this.lblProgressPercent.TabIndex = 8;
            this.lblProgressPercent.Text = "100%";
            this.lblProgressPercent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblProgressPercent.UseWaitCursor = true;
            // 
            // frmProgress_progressBar1
            // 
            this.frmProgress_progressBar1.BackColor = System.Drawing.SystemColors.Control;
            this.frmProgress_progressBar1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.frmProgress_progressBar1.Location = new System.Drawing.Point(106, 29);
            this.frmProgress_progressBar1.Name = "frmProgress_progressBar1";
            this.frmProgress_progressBar1.Size = new System.Drawing.Size(530, 23);
            this.frmProgress_progressBar1.TabIndex = 7;
            this.frmProgress_progressBar1.UseWaitCursor = true;
            // 
            // frmProgress_lblGeneratingPageImage
            // 
            this.frmProgress_lblGeneratingPageImage.AutoSize = true;
            this.frmProgress_lblGeneratingPageImage.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.frmProgress_lblGeneratingPageImage.ForeColor = System.Drawing.Color.Black;
            this.frmProgress_lblGeneratingPageImage.Location = new System.Drawing.Point(106, 117);
            this.frmProgress_lblGeneratingPageImage.Name = "frmProgress_lblGeneratingPageImage";
            this.frmProgress_lblGeneratingPageImage.Size = new System.Drawing.Size(159, 13);
            this.frmProgress_lblGeneratingPageImage.TabIndex = 1;
            this.frmProgress_lblGeneratingPageImage.Text = "Generating Page Images....";
            this.frmProgress_lblGeneratingPageImage.UseWaitCursor = true;
            this.frmProgress_lblGeneratingPageImage.Visible = false;
            // 
            // frmProgress_lblGeneratingThumbnail
            // 
            this.frmProgress_lblGeneratingThumbnail.AutoSize = true;
            this.frmProgress_lblGeneratingThumbnail.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.frmProgress_lblGeneratingThumbnail.ForeColor = System.Drawing.Color.Black;
            this.frmProgress_lblGeneratingThumbnail.Location = new System.Drawing.Point(106, 217);
            this.frmProgress_lblGeneratingThumbnail.Name = "frmProgress_lblGeneratingThumbnail";
            this.frmProgress_lblGeneratingThumbnail.Size = new System.Drawing.Size(122, 13);
            this.frmProgress_lblGeneratingThumbnail.TabIndex = 4;
            this.frmProgress_lblGeneratingThumbnail.Text = "Intializing Settings...";
            this.frmProgress_lblGeneratingThumbnail.UseWaitCursor = true;
            this.frmProgress_lblGeneratingThumbnail.Visible = false;
            // 
            // frmProgress_lblIntializingValue
            // 
            this.frmProgress_lblIntializingValue.AutoSize = true;
            this.frmProgress_lblIntializingValue.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.frmProgress_lblIntializingValue.ForeColor = System.Drawing.Color.Black;
            this.frmProgress_lblIntializingValue.Location = new System.Drawing.Point(106, 192);
            this.frmProgress_lblIntializingValue.Name = "frmProgress_lblIntializingValue";
            this.frmProgress_lblIntializingValue.Size = new System.Drawing.Size(112, 13);
            this.frmProgress_lblIntializingValue.TabIndex = 6;
            this.frmProgress_lblIntializingValue.Text = "Intializing Values...";
            this.frmProgress_lblIntializingValue.UseWaitCursor = true;
            this.frmProgress_lblIntializingValue.Visible = false;
            // 
            // frmProgress_lblGeneratingZoom
            // 
            this.frmProgress_lblGeneratingZoom.AutoSize = true;
            this.frmProgress_lblGeneratingZoom.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.frmProgress_lblGeneratingZoom.ForeColor = System.Drawing.Color.Black;
            this.frmProgress_lblGeneratingZoom.Location = new System.Drawing.Point(106, 167);
            this.frmProgress_lblGeneratingZoom.Name = "frmProgress_lblGeneratingZoom";
            this.frmProgress_lblGeneratingZoom.Size = new System.Drawing.Size(151, 13);
            this.frmProgress_lblGeneratingZoom.TabIndex = 5;
            this.frmProgress_lblGeneratingZoom.Text = "Generating Zoom Pages...";
            this.frmProgress_lblGeneratingZoom.UseWaitCursor = true;
            this.frmProgress_lblGeneratingZoom.Visible = false;
            // 
            // frmProgress_lblExtractingPDF
            // 
            this.frmProgress_lblExtractingPDF.AutoSize = true;
            this.frmProgress_lblExtractingPDF.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.frmProgress_lblExtractingPDF.ForeColor = System.Drawing.Color.Black;
            this.frmProgress_lblExtractingPDF.Location = new System.Drawing.Point(106, 92);
            this.frmProgress_lblExtractingPDF.Name = "frmProgress_lblExtractingPDF";
            this.frmProgress_lblExtractingPDF.Size = new System.Drawing.Size(145, 13);
            this.frmProgress_lblExtractingPDF.TabIndex = 2;
            this.frmProgress_lblExtractingPDF.Text = "Extracting PDF content...";
            this.frmProgress_lblExtractingPDF.UseWaitCursor = true;
            this.frmProgress_lblExtractingPDF.Visible = false;
            // 
            // frmProcessPDF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 659);
            this.ControlBox = false;
            this.Controls.Add(this.panel4);
            this.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "frmProcessPDF";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmProcessPDF";
            this.Load += new System.EventHandler(this.frmProcessPDF_Load);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
