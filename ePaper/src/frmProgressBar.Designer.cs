namespace ePaper
{
    partial class frmProgressBar
    {
        private System.Windows.Forms.Label frmProgress_lblGeneratingPageImage;
        private System.Windows.Forms.Label frmProgress_lblExtractingPDF;
        private System.Windows.Forms.Label frmProgress_lblGeneratingZoom;
        private System.Windows.Forms.Label frmProgress_lblGeneratingThumbnail;
        private System.Windows.Forms.Label frmProgress_lblIntializingValue;
        private System.Windows.Forms.ProgressBar frmProgress_progressBar1;
        private System.Windows.Forms.Label lblProgressPercent;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnCancelProgress;
        private System.Windows.Forms.Label frmProgress_lblAnalyzingPDF;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblProgressPercent = new System.Windows.Forms.Label();
            this.frmProgress_progressBar1 = new System.Windows.Forms.ProgressBar();
            this.frmProgress_lblIntializingValue = new System.Windows.Forms.Label();
            this.frmProgress_lblGeneratingZoom = new System.Windows.Forms.Label();
            this.frmProgress_lblGeneratingThumbnail = new System.Windows.Forms.Label();
            this.frmProgress_lblExtractingPDF = new System.Windows.Forms.Label();
            this.frmProgress_lblGeneratingPageImage = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnCancelProgress = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.frmProgress_lblAnalyzingPDF = new System.Windows.Forms.Label();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // lblProgressPercent
            // 
            this.lblProgressPercent.BackColor = System.Drawing.Color.Transparent;
            this.lblProgressPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblProgressPercent.ForeColor = System.Drawing.Color.Black;
            this.lblProgressPercent.Location = new System.Drawing.Point(643, 34);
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
            this.frmProgress_progressBar1.Location = new System.Drawing.Point(109, 33);
            this.frmProgress_progressBar1.Name = "frmProgress_progressBar1";
            this.frmProgress_progressBar1.Size = new System.Drawing.Size(530, 23);
            this.frmProgress_progressBar1.TabIndex = 7;
            this.frmProgress_progressBar1.UseWaitCursor = true;
            // 
            // frmProgress_lblIntializingValue
            // 
            this.frmProgress_lblIntializingValue.AutoSize = true;
            this.frmProgress_lblIntializingValue.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.frmProgress_lblIntializingValue.ForeColor = System.Drawing.Color.Black;
            this.frmProgress_lblIntializingValue.Location = new System.Drawing.Point(112, 171);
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
            this.frmProgress_lblGeneratingZoom.Location = new System.Drawing.Point(112, 196);
            this.frmProgress_lblGeneratingZoom.Name = "frmProgress_lblGeneratingZoom";
            this.frmProgress_lblGeneratingZoom.Size = new System.Drawing.Size(151, 13);
            this.frmProgress_lblGeneratingZoom.TabIndex = 5;
            this.frmProgress_lblGeneratingZoom.Text = "Generating Zoom Pages...";
            this.frmProgress_lblGeneratingZoom.UseWaitCursor = true;
            this.frmProgress_lblGeneratingZoom.Visible = false;
            // 
            // frmProgress_lblGeneratingThumbnail
            // 
            this.frmProgress_lblGeneratingThumbnail.AutoSize = true;
            this.frmProgress_lblGeneratingThumbnail.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.frmProgress_lblGeneratingThumbnail.ForeColor = System.Drawing.Color.Black;
            this.frmProgress_lblGeneratingThumbnail.Location = new System.Drawing.Point(112, 146);
            this.frmProgress_lblGeneratingThumbnail.Name = "frmProgress_lblGeneratingThumbnail";
            this.frmProgress_lblGeneratingThumbnail.Size = new System.Drawing.Size(122, 13);
            this.frmProgress_lblGeneratingThumbnail.TabIndex = 4;
            this.frmProgress_lblGeneratingThumbnail.Text = "Intializing Settings...";
            this.frmProgress_lblGeneratingThumbnail.UseWaitCursor = true;
            this.frmProgress_lblGeneratingThumbnail.Visible = false;
            // 
            // frmProgress_lblExtractingPDF
            // 
            this.frmProgress_lblExtractingPDF.AutoSize = true;
            this.frmProgress_lblExtractingPDF.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.frmProgress_lblExtractingPDF.ForeColor = System.Drawing.Color.Black;
            this.frmProgress_lblExtractingPDF.Location = new System.Drawing.Point(112, 96);
            this.frmProgress_lblExtractingPDF.Name = "frmProgress_lblExtractingPDF";
            this.frmProgress_lblExtractingPDF.Size = new System.Drawing.Size(145, 13);
            this.frmProgress_lblExtractingPDF.TabIndex = 2;
            this.frmProgress_lblExtractingPDF.Text = "Extracting PDF content...";
            this.frmProgress_lblExtractingPDF.UseWaitCursor = true;
            this.frmProgress_lblExtractingPDF.Visible = false;
            // 
            // frmProgress_lblGeneratingPageImage
            // 
            this.frmProgress_lblGeneratingPageImage.AutoSize = true;
            this.frmProgress_lblGeneratingPageImage.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.frmProgress_lblGeneratingPageImage.ForeColor = System.Drawing.Color.Black;
            this.frmProgress_lblGeneratingPageImage.Location = new System.Drawing.Point(112, 121);
            this.frmProgress_lblGeneratingPageImage.Name = "frmProgress_lblGeneratingPageImage";
            this.frmProgress_lblGeneratingPageImage.Size = new System.Drawing.Size(159, 13);
            this.frmProgress_lblGeneratingPageImage.TabIndex = 1;
            this.frmProgress_lblGeneratingPageImage.Text = "Generating Page Images....";
            this.frmProgress_lblGeneratingPageImage.UseWaitCursor = true;
            this.frmProgress_lblGeneratingPageImage.Visible = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.frmProgress_lblAnalyzingPDF);
            this.panel4.Controls.Add(this.btnCancelProgress);
            this.panel4.Controls.Add(this.lblProgressPercent);
            this.panel4.Controls.Add(this.frmProgress_progressBar1);
            this.panel4.Controls.Add(this.pictureBox2);
            this.panel4.Controls.Add(this.frmProgress_lblGeneratingPageImage);
            this.panel4.Controls.Add(this.frmProgress_lblGeneratingThumbnail);
            this.panel4.Controls.Add(this.frmProgress_lblIntializingValue);
            this.panel4.Controls.Add(this.frmProgress_lblGeneratingZoom);
            this.panel4.Controls.Add(this.frmProgress_lblExtractingPDF);
            this.panel4.Location = new System.Drawing.Point(141, 272);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(738, 267);
            this.panel4.TabIndex = 36;
            this.panel4.UseWaitCursor = true;
            // 
            // btnCancelProgress
            // 
            this.btnCancelProgress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(68)))), ((int)(((byte)(82)))));
            this.btnCancelProgress.Font = new System.Drawing.Font("Verdana", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnCancelProgress.ForeColor = System.Drawing.Color.White;
            this.btnCancelProgress.Location = new System.Drawing.Point(564, 62);
            this.btnCancelProgress.Name = "btnCancelProgress";
            this.btnCancelProgress.Size = new System.Drawing.Size(75, 28);
            this.btnCancelProgress.TabIndex = 34;
            this.btnCancelProgress.Text = "&Cancel";
            this.btnCancelProgress.UseVisualStyleBackColor = false;
            this.btnCancelProgress.UseWaitCursor = true;
            this.btnCancelProgress.Click += new System.EventHandler(this.btnCancelProgress_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.pictureBox2.Image = global::ePaper.Properties.Resources.buttomrightimage;
            this.pictureBox2.Location = new System.Drawing.Point(678, 193);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(59, 74);
            this.pictureBox2.TabIndex = 33;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.UseWaitCursor = true;
            // 
            // frmProgress_lblAnalyzingPDF
            // 
            this.frmProgress_lblAnalyzingPDF.AutoSize = true;
            this.frmProgress_lblAnalyzingPDF.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.frmProgress_lblAnalyzingPDF.ForeColor = System.Drawing.Color.Black;
            this.frmProgress_lblAnalyzingPDF.Location = new System.Drawing.Point(112, 71);
            this.frmProgress_lblAnalyzingPDF.Name = "frmProgress_lblAnalyzingPDF";
            this.frmProgress_lblAnalyzingPDF.Size = new System.Drawing.Size(95, 13);
            this.frmProgress_lblAnalyzingPDF.TabIndex = 35;
            this.frmProgress_lblAnalyzingPDF.Text = "Analyzing PDF...";
            // 
            // frmProgressBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1020, 659);
            this.ControlBox = false;
            this.Controls.Add(this.panel4);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Name = "frmProgressBar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.UseWaitCursor = true;
            this.Load += new System.EventHandler(this.frmProgressBar_Load);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
