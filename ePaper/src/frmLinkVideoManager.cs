using System;
using System.Windows.Forms;

namespace ePaper
{
    /// <summary>
    /// The link and video editor window. It hosts the Flash editor (clsFolderSettings.swfFileName),
    /// which reads the document and skin files under m_serverName and keeps media under
    /// m_MediaFilePath; the Flash player is a host that is not part of this program, so the window
    /// names the files it hands over.
    /// </summary>
    public class frmLinkVideoManager : Form
    {
        public string m_serverName;
        public string m_sDocumentXMLFile;
        public string m_sSkinSettingFile;
        public string m_MediaFilePath;

        private Label lblEditor;
        private Button btnClose;

        public frmLinkVideoManager()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblEditor = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblEditor.Location = new System.Drawing.Point(12, 12);
            this.lblEditor.Name = "lblEditor";
            this.lblEditor.Size = new System.Drawing.Size(560, 120);
            this.btnClose.Location = new System.Drawing.Point(497, 140);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 28);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(584, 180);
            this.Controls.Add(this.lblEditor);
            this.Controls.Add(this.btnClose);
            this.Name = "frmLinkVideoManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Link and Video Manager";
            this.Load += new System.EventHandler(this.frmLinkVideoManager_Load);
        }

        private void frmLinkVideoManager_Load(object sender, EventArgs e)
        {
            frmMain objFrmMain = (frmMain)Owner;
            lblEditor.Text = "Editor: " + clsFolderSettings.swfFileName + "\nPage: " + objFrmMain.oAppSettings.CurrentLinkPage +
                "\nDocument: " + m_serverName + m_sDocumentXMLFile + "\nSkin: " + m_serverName + m_sSkinSettingFile + "\nMedia: " + m_MediaFilePath;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
