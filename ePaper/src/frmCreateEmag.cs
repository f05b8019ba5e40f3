/*
 * Offers two ways to continue once processing is done. The Wizard button opens frmCreateWizard and
 * the Toolbox button opens frmEmagSettings, each as a child of this form's MDI parent. On load,
 * the designer captions are replaced with text for the selected language. Both buttons share one
 * hover/leave handler pair that passes image swapping to a single clsButtonImageChange. Picking an
 * option leaves this screen open.
 */
using System;
using System.Windows.Forms;

namespace ePaper
{
    /// <summary>
    /// Shown when processing ends: set the viewer up with the wizard or the full settings.
    /// </summary>
    public class frmCreateEmag : frmBaseForm
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblCreateEmagTitle;
        private System.Windows.Forms.Button btnWizard;
        private System.Windows.Forms.Label lblWizard;
        private System.Windows.Forms.Button btnToolBox;
        private System.Windows.Forms.Label lblToolBox;

        /// <summary>
        /// One instance serves the hover and leave handlers of both buttons.
        /// </summary>
        private clsButtonImageChange objButtonHover = new clsButtonImageChange();

        public frmCreateEmag()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblCreateEmagTitle = new System.Windows.Forms.Label();
            this.btnWizard = new System.Windows.Forms.Button();
            this.lblWizard = new System.Windows.Forms.Label();
            this.btnToolBox = new System.Windows.Forms.Button();
            this.lblToolBox = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnWizard
            // 
            this.btnWizard.BackgroundImage = global::ePaper.Properties.Resources.img_Wizard;
            this.btnWizard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWizard.Location = new System.Drawing.Point(40, 60);
            this.btnWizard.Name = "btnWizard";
            this.btnWizard.Size = new System.Drawing.Size(150, 40);
            this.btnWizard.TabIndex = 1;
            this.btnWizard.Text = "Wizard";
            this.btnWizard.Click += new System.EventHandler(this.btnWizard_Click);
            this.btnWizard.MouseHover += new System.EventHandler(this.btn_MouseHover);
            this.btnWizard.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // lblWizard
            // 
            this.lblWizard.Location = new System.Drawing.Point(40, 110);
            this.lblWizard.Name = "lblWizard";
            this.lblWizard.Size = new System.Drawing.Size(200, 60);
            this.lblWizard.TabIndex = 2;
            this.lblWizard.Text = "Set up your ePaper step by step.";
            this.panel1.Controls.Add(this.btnWizard);
            this.panel1.Controls.Add(this.lblWizard);
            // 
            // btnToolBox
            // 
            this.btnToolBox.BackgroundImage = global::ePaper.Properties.Resources.img_ToolBox;
            this.btnToolBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnToolBox.Location = new System.Drawing.Point(270, 60);
            this.btnToolBox.Name = "btnToolBox";
            this.btnToolBox.Size = new System.Drawing.Size(150, 40);
            this.btnToolBox.TabIndex = 3;
            this.btnToolBox.Text = "Toolbox";
            this.btnToolBox.Click += new System.EventHandler(this.btnToolBox_Click);
            this.btnToolBox.MouseHover += new System.EventHandler(this.btn_MouseHover);
            this.btnToolBox.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // lblToolBox
            // 
            this.lblToolBox.Location = new System.Drawing.Point(270, 110);
            this.lblToolBox.Name = "lblToolBox";
            this.lblToolBox.Size = new System.Drawing.Size(200, 60);
            this.lblToolBox.TabIndex = 4;
            this.lblToolBox.Text = "Enter the Tool Box to edit settings";
            this.panel1.Controls.Add(this.btnToolBox);
            this.panel1.Controls.Add(this.lblToolBox);
            // 
            // lblCreateEmagTitle
            // 
            this.lblCreateEmagTitle.Font = new System.Drawing.Font("Verdana", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblCreateEmagTitle.Location = new System.Drawing.Point(40, 20);
            this.lblCreateEmagTitle.Name = "lblCreateEmagTitle";
            this.lblCreateEmagTitle.Size = new System.Drawing.Size(600, 23);
            this.lblCreateEmagTitle.TabIndex = 0;
            this.lblCreateEmagTitle.Text = "Your PDF is ready. How do you want to set up your ePaper?";
            this.panel1.Controls.Add(this.lblCreateEmagTitle);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(141, 200);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(738, 200);
            // 
            // frmCreateEmag
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1020, 659);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCreateEmag";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.frmCreateEmag_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void frmCreateEmag_Load(object sender, EventArgs e)
        {
            clsLanguage objLanguage = new clsLanguage();
            // Runs on Load, after InitializeComponent, so the localized text overwrites the
            // English captions set in the designer; the selected language is passed by its string
            // name.
            objLanguage.FillLanguageText(this, clsLanguageSetting.LangSelect.ToString());
        }

        private void btnWizard_Click(object sender, EventArgs e)
        {
            frmCreateWizard objForm = new frmCreateWizard();
            // Using this form's MdiParent keeps the wizard inside the same main window. Every
            // click builds a new instance, so repeated clicks open several wizards.
            objForm.MdiParent = this.MdiParent;
            objForm.Show();
        }

        private void btnToolBox_Click(object sender, EventArgs e)
        {
            frmEmagSettings objForm = new frmEmagSettings();
            // Same parenting as the wizard; no check is made for an already open settings screen
            // here.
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
