/*
 * Shows a drop-down of page numbers 1 to numberOfPages and, whenever the form closes, writes the
 * chosen page back to its owning settings form.
 */
using System;
using System.Windows.Forms;

namespace ePaper
{
    public class frmIntroPageSelector_PDF : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblSelectIntroNo;
        private System.Windows.Forms.ComboBox ddlIntroPageNo;

        public frmIntroPageSelector_PDF()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set before showing the form: Load reads it once, and it needs at least 1 because Load
        /// selects the first item.
        /// </summary>
        public int numberOfPages;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIntroPageSelector_PDF));
            this.lblSelectIntroNo = new System.Windows.Forms.Label();
            this.ddlIntroPageNo = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblSelectIntroNo
            // 
            this.lblSelectIntroNo.AutoSize = true;
            this.lblSelectIntroNo.ForeColor = System.Drawing.Color.Black;
            this.lblSelectIntroNo.Location = new System.Drawing.Point(12, 9);
            this.lblSelectIntroNo.Name = "lblSelectIntroNo";
            this.lblSelectIntroNo.Size = new System.Drawing.Size(124, 13);
            this.lblSelectIntroNo.TabIndex = 0;
            this.lblSelectIntroNo.Text = "Select Introduction Page";
            // 
            // ddlIntroPageNo
            // 
            this.ddlIntroPageNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlIntroPageNo.ForeColor = System.Drawing.Color.Black;
            this.ddlIntroPageNo.FormattingEnabled = true;
            this.ddlIntroPageNo.Location = new System.Drawing.Point(15, 42);
            this.ddlIntroPageNo.Name = "ddlIntroPageNo";
            this.ddlIntroPageNo.Size = new System.Drawing.Size(121, 21);
            this.ddlIntroPageNo.TabIndex = 1;
            // 
            // frmIntroPageSelector_PDF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(196, 100);
            this.Controls.Add(this.ddlIntroPageNo);
            this.Controls.Add(this.lblSelectIntroNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmIntroPageSelector_PDF";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Introduction Page";
            this.Load += new System.EventHandler(this.frmIntroPageSelector_PDF_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmIntroPageSelector_PDF_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Form load action
        /// </summary>
        private void frmIntroPageSelector_PDF_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < numberOfPages; i++)
                ddlIntroPageNo.Items.Insert(i, (i + 1));
            ddlIntroPageNo.SelectedIndex = 0;
        }

        /// <summary>
        /// Form closing action
        /// </summary>
        private void frmIntroPageSelector_PDF_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Owner must be an frmEmagSettings or this cast throws.
            frmEmagSettings f = (frmEmagSettings)Owner;
            // Items are 1-based pages at 0-based indexes, so index 2 gives page 3.
            f.IntroductionPageNumber = ddlIntroPageNo.SelectedIndex + 1;
        }
    }
}
