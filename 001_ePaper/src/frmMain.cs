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
        private System.Windows.Forms.ToolStripMenuItem mnuExit;

        public frmMain()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMain.Items.Add(this.mnuFile);
            this.mnuFile.DropDownItems.Add(this.mnuExit);
            this.mnuFile.Text = "&File";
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
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
