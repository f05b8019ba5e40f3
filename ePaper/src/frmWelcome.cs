/*
 * Borderless start screen shown as a child window of an MDI parent, offering two routes. Create
 * New opens an upload form as another child of the same parent. Open Existing hands off to the
 * parent's project-opening routine. On load, every text is refilled for the selected language.
 */
using System;
using System.Windows.Forms;

namespace ePaper
{
    /// <summary>
    /// The first screen inside frmMain: create a new project from a PDF or open a saved one.
    /// </summary>
    public class frmWelcome : frmBaseForm
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblWelcomeTitle;
        private System.Windows.Forms.Button btnCreateNew;
        private System.Windows.Forms.Label lblCreateNew;
        private System.Windows.Forms.Button btnOpenExisting;
        private System.Windows.Forms.Label lblOpenExisting;

        private clsButtonImageChange objButtonHover = new clsButtonImageChange();

        public frmWelcome()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblWelcomeTitle = new System.Windows.Forms.Label();
            this.btnCreateNew = new System.Windows.Forms.Button();
            this.lblCreateNew = new System.Windows.Forms.Label();
            this.btnOpenExisting = new System.Windows.Forms.Button();
            this.lblOpenExisting = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCreateNew
            // 
            this.btnCreateNew.BackgroundImage = global::ePaper.Properties.Resources.img_NewProject;
            this.btnCreateNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCreateNew.Location = new System.Drawing.Point(40, 60);
            this.btnCreateNew.Name = "btnCreateNew";
            this.btnCreateNew.Size = new System.Drawing.Size(150, 40);
            this.btnCreateNew.TabIndex = 1;
            this.btnCreateNew.Text = "Create New";
            this.btnCreateNew.Click += new System.EventHandler(this.btnCreateNew_Click);
            this.btnCreateNew.MouseHover += new System.EventHandler(this.btn_MouseHover);
            this.btnCreateNew.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // lblCreateNew
            // 
            this.lblCreateNew.Location = new System.Drawing.Point(40, 110);
            this.lblCreateNew.Name = "lblCreateNew";
            this.lblCreateNew.Size = new System.Drawing.Size(200, 60);
            this.lblCreateNew.TabIndex = 2;
            this.lblCreateNew.Text = "Turn a PDF into a new ePaper.";
            this.panel1.Controls.Add(this.btnCreateNew);
            this.panel1.Controls.Add(this.lblCreateNew);
            // 
            // btnOpenExisting
            // 
            this.btnOpenExisting.BackgroundImage = global::ePaper.Properties.Resources.img_ExistingProject;
            this.btnOpenExisting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOpenExisting.Location = new System.Drawing.Point(270, 60);
            this.btnOpenExisting.Name = "btnOpenExisting";
            this.btnOpenExisting.Size = new System.Drawing.Size(150, 40);
            this.btnOpenExisting.TabIndex = 3;
            this.btnOpenExisting.Text = "Open Existing";
            this.btnOpenExisting.Click += new System.EventHandler(this.btnOpenExisting_Click);
            this.btnOpenExisting.MouseHover += new System.EventHandler(this.btn_MouseHover);
            this.btnOpenExisting.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // lblOpenExisting
            // 
            this.lblOpenExisting.Location = new System.Drawing.Point(270, 110);
            this.lblOpenExisting.Name = "lblOpenExisting";
            this.lblOpenExisting.Size = new System.Drawing.Size(200, 60);
            this.lblOpenExisting.TabIndex = 4;
            this.lblOpenExisting.Text = "Open a saved project.";
            this.panel1.Controls.Add(this.btnOpenExisting);
            this.panel1.Controls.Add(this.lblOpenExisting);
            // 
            // lblWelcomeTitle
            // 
            this.lblWelcomeTitle.Font = new System.Drawing.Font("Verdana", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblWelcomeTitle.Location = new System.Drawing.Point(40, 20);
            this.lblWelcomeTitle.Name = "lblWelcomeTitle";
            this.lblWelcomeTitle.Size = new System.Drawing.Size(600, 23);
            this.lblWelcomeTitle.TabIndex = 0;
            this.lblWelcomeTitle.Text = "Welcome to In House Digital Publishing";
            this.panel1.Controls.Add(this.lblWelcomeTitle);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(141, 200);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(738, 200);
            // 
            // frmWelcome
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1020, 659);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmWelcome";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.frmWelcome_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void frmWelcome_Load(object sender, EventArgs e)
        {
            clsLanguage objLanguage = new clsLanguage();
            objLanguage.FillLanguageText(this, clsLanguageSetting.LangSelect.ToString());
        }

        private void btnCreateNew_Click(object sender, EventArgs e)
        {
            frmUpload objForm = new frmUpload();
            // Sharing this form's MdiParent makes the upload form a sibling child window; with no
            // parent set, it opens as a top-level window.
            objForm.MdiParent = this.MdiParent;
            objForm.Show();
        }

        /// <summary>
        /// The parent must be a frmMain: any other parent makes the cast throw, and a missing
        /// parent makes the call throw.
        /// </summary>
        private void btnOpenExisting_Click(object sender, EventArgs e)
        {
            ((frmMain)this.MdiParent).OpenProject();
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
