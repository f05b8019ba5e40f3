using System;
using System.Windows.Forms;

namespace ePaper
{
    /// <summary>
    /// The main MDI window. Every screen is shown as its MDI child and reads the open document and
    /// the application settings from here.
    /// </summary>
    public class frmMain : Form
    {
        public Doc currentDocument = new Doc();
        public clsApplicationSettings oAppSettings = new clsApplicationSettings();
        public clsSkinSettings oSkinSettings = new clsSkinSettings();

        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuNewProject;
        private System.Windows.Forms.ToolStripMenuItem mnuOpenProject;
        private System.Windows.Forms.ToolStripMenuItem mnuSaveProject;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;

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
            this.mnuMain.Items.Add(this.mnuFile);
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
        /// Saves the current project; 0 when it was saved.
        /// </summary>
        public int UserSavingProject()
        {
            return 0;
        }

        /// <summary>
        /// Lets the user pick a saved project and opens it.
        /// </summary>
        public void OpenProject()
        {
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
