/*
 * Manages FTP upload profiles kept in a Profile.xml file beside the executable, and uploads a
 * local folder with one of them. The Profiles tab (index 0) creates, edits and tests a profile;
 * the Upload tab (index 1) picks the folder and the profile. Choosing a profile on the Upload tab
 * loads its values into objFtpSettings. StartUploadProcess adds the source folder and passes that
 * object to the FtpProgress background worker, whose progress and completion events drive the
 * status label, progress bar and buttons. The connection test runs on its own thread, while a
 * WinForms timer advances a progress bar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Security.Cryptography;
using EnterpriseDT;
using EnterpriseDT.Net.Ftp;
using Utils.MessageBoxExLib;
using System.Net.Cache;
using System.Media;


namespace ePaper
{
    public partial class frmFtp : Form
    {

        #region Variable Declaration

        /// <summary>
        /// Set when the user cancels a running upload and cleared at each start. The completion
        /// handler reads it to report "Cancelled" even when the worker finished without seeing the
        /// cancel request.
        /// </summary>
        bool _uploadCanceled = false;
        /// <summary>
        /// Every profile read and write uses this one file. It holds an ftpdetails root with one
        /// profilename element per profile.
        /// </summary>
        String profilePath = Application.StartupPath + @"\Profile.xml";
        /// <summary>
        /// Filled by PopulateEditFieldValues when an Upload-tab profile is chosen, then handed to
        /// the upload worker. It must be filled before StartUploadProcess runs.
        /// </summary>
        FtpSettings objFtpSettings = new FtpSettings();
        FTPFactory ftpFactory = new FTPFactory();
        /// <summary>
        /// Moves prgTestProfile forward while TestConnect runs. Reset turns it off when the test
        /// ends.
        /// </summary>
        System.Windows.Forms.Timer profileTimer = new System.Windows.Forms.Timer();

        /// <summary>
        /// Supplies the localized texts for every message box on this form.
        /// </summary>
        clsLanguage objLanguage = new clsLanguage();

        /// <summary>
        /// Static, so these values are shared by all instances of the form. Of them, only
        /// sZipFileName is read in this file, in the InputZipFile prompt.
        /// </summary>
        public static string sFolderPath = string.Empty;
        public static string sZipFileName = string.Empty;
        public static string sInputFileName = string.Empty;
        public static string sInputZipFile = string.Empty;
        public static string sUploadPath = string.Empty;

        #endregion

        #region Constructor

        /// <summary>
        /// PopulateProfileCombo must come after InitializeComponent, because it fills combo boxes
        /// that InitializeComponent creates.
        /// </summary>
        public frmFtp()
        {
            InitializeComponent();

            this.PopulateProfileCombo();
        }

        #endregion
        #region Form Events
        private void frmFtp_Load(object sender, EventArgs e)
        {
            //Available flags: AllPaintingInWmPaint | CacheText | ContainerControl | DoubleBuffer | Opaque | ResizeRedraw | FixedWidth | FixedHeight | StandardClick | StandardDoubleClick
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // Applies the double-buffered, user-painted style set just above, so the form with its
            // background image repaints without flicker.
            this.UpdateStyles();



            // This local hides the objLanguage field with a fresh instance. It is used only to
            // localize the controls and load the help pages.
            clsLanguage objLanguage = new clsLanguage();
            objLanguage.FillLanguageText(this, clsLanguageSetting.LangSelect.ToString());
            objLanguage.FillHtmlHelp(this);
            // Prefills the folder to upload from the saved publication path, so the Upload tab
            // opens with a folder already chosen.
            getPublicationPath();
        }

        #endregion

        #region Profile Save


        /// <summary>
        /// Saves the profile that is being entered, then returns to the Upload tab with the
        /// refreshed list.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // On a validation failure, ValidateForm has already shown the message and focused the
            // field, so nothing more happens here.
            if (ValidateForm())
            {
                // A read-only name means an existing profile was loaded for editing, and only
                // Update saves those changes. So Ok saves only new profiles.
                if (!txtProfilename.ReadOnly)
                    CheckProfileExists();
                // Rebuilding the combos clears both selections. That is why the summary text is
                // also cleared here.
                this.PopulateProfileCombo();
                txtProfileSettings.Text = "";
                // Index 1 is the Upload tab, because the designer adds tabProfile first and
                // tabUpload second.
                tabFtp.SelectedIndex = 1;
            }
        }


        /// <summary>
        /// Both combos get the same items in the same order: a blank entry at index 0, then each
        /// profile name in file order. btnEditProfile_Click counts on the two lists matching index
        /// by index. Each profilename element must carry a name attribute, or reading .Value
        /// throws.
        /// </summary>
        private void PopulateProfileCombo()
        {
            cmbEditProfile.Items.Clear();
            cmbUploadProfile.Items.Clear();
            System.Xml.XmlDocument doc = new XmlDocument();
            System.Collections.ArrayList aProfilename = new System.Collections.ArrayList();
			
			XmlNodeList nodes;

            // With no profile file yet, the combos still get the blank entry and nothing else.
            if (FileExists())
            {
                doc.Load(profilePath);
                nodes = doc.SelectNodes("ftpdetails/profilename");
                foreach (XmlNode node in nodes)
                {
                    aProfilename.Add(node.Attributes["name"].Value.ToString());
                }//end of foreach
            }

            cmbEditProfile.Items.Add("");
            cmbUploadProfile.Items.Add("");
            for (int i = 0; i < aProfilename.Count; i++)
            {
                cmbEditProfile.Items.Add(aProfilename[i].ToString());
                cmbUploadProfile.Items.Add(aProfilename[i].ToString());
            }
        }

        /// <summary>
        /// Each save and load checks this first. A missing file means no profile has been saved
        /// yet.
        /// </summary>
        private bool FileExists()
        {
            Boolean bFlag = true;
            if (!File.Exists(profilePath))
            {
                bFlag = false;
            }
            return bFlag;
        }
        /// <summary>
        /// Handles three cases. With no file, it creates one holding this profile. If the name is
        /// already used, it shows a warning and saves nothing. Otherwise it appends the profile to
        /// the file.
        /// </summary>
        private void CheckProfileExists()
        {
            if (FileExists())
            {
                if (CheckProfileNameExists(profilePath))
                {
                    MessageBoxExButton btn = new MessageBoxExButton();
                    btn.Value = "0";
                    btn.Text = objLanguage.GetLangMessageId("MSG_OK", clsLanguageSetting.LangSelect.ToString());
                    btn.IsCancelButton = true;
                    MessageBoxEx objmsgBox = MessageBoxExManager.CreateMessageBox(null);
                    objmsgBox.Caption = objLanguage.GetLangMessageId("MSG_WARNING", clsLanguageSetting.LangSelect.ToString()).ToString();
                    objmsgBox.Text = objLanguage.GetLangMessageId("MSG_PROFILE_EXISTS", clsLanguageSetting.LangSelect.ToString());
                    objmsgBox.Icon = MessageBoxExIcon.Warning;
                    objmsgBox.AddButton(btn);
                    objmsgBox.Show();
                }
                else
                {
                    AppendProfileDetails(profilePath);
                }
            }
            else
            {
                CreateXmlProfileFile();
            }
        }


        /// <summary>
        /// The match is exact and case-sensitive. The trimmed text box value is compared with the
        /// stored name, which is trimmed when saved, so "Site1 " matches "Site1" but "site1" does
        /// not.
        /// </summary>
        private bool CheckProfileNameExists(string sprofilePath)
        {
            Boolean bFlag = false;
            XmlDocument doc = new XmlDocument();
            doc.Load(sprofilePath);
            XmlNodeList nodes = doc.SelectNodes("ftpdetails/profilename");
            foreach (XmlNode node in nodes)
            {
                if (txtProfilename.Text.Trim().Equals(node.Attributes["name"].Value))
                {
                    bFlag = true;
                    // The first match settles the answer, so the rest of the list is skipped.
                    break;
                }
            }
            return bFlag;
        }
        /// <summary>
        /// Child elements are written in a fixed order: sitefolder, hostname, port, passivemode,
        /// username, userpassword. PopulateEditFieldValues and UpdateFields read them back by
        /// position 0 to 5, so this order and the one in AppendProfileDetails must stay the same.
        /// </summary>
        private void CreateXmlProfileFile()
        {
            System.Xml.XmlDocument doc = new XmlDocument();

            System.Xml.XmlNode docNode = doc.CreateNode(XmlNodeType.XmlDeclaration, "", "");
            doc.AppendChild(docNode);

            System.Xml.XmlElement profileRoot = doc.CreateElement("", "ftpdetails", "");
            doc.AppendChild(profileRoot);

            System.Xml.XmlElement profileName = doc.CreateElement("", "profilename", "");
            profileName.SetAttribute("name", txtProfilename.Text.Trim());
            // The declaration is child 0 of the document, so Item(1) is the ftpdetails root.
            doc.ChildNodes.Item(1).AppendChild(profileName);

            System.Xml.XmlElement sitefolder = doc.CreateElement("", "sitefolder", "");
            System.Xml.XmlText textsitefolder = doc.CreateTextNode(txtName.Text.Trim());
            sitefolder.AppendChild(textsitefolder);
            profileName.AppendChild(sitefolder);

            System.Xml.XmlElement hostName = doc.CreateElement("", "hostname", "");
            System.Xml.XmlText textHostName = doc.CreateTextNode(txtHostName.Text.Trim());
            hostName.AppendChild(textHostName);
            profileName.AppendChild(hostName);

            System.Xml.XmlElement portAddress = doc.CreateElement("", "port", "");
            System.Xml.XmlText textPort = doc.CreateTextNode(txtPort.Text.Trim());
            portAddress.AppendChild(textPort);
            profileName.AppendChild(portAddress);

            System.Xml.XmlElement passiveModeAddress = doc.CreateElement("", "passivemode", "");
            System.Xml.XmlText textPastiveMode;
            // Passive mode is stored as the text "on" or "off". Readers test for "on", and any
            // other value means active mode.
            if (chkPassiveMode.Checked)
                textPastiveMode = doc.CreateTextNode("on");
            else
                textPastiveMode = doc.CreateTextNode("off");
            passiveModeAddress.AppendChild(textPastiveMode);
            profileName.AppendChild(passiveModeAddress);

            System.Xml.XmlElement userName = doc.CreateElement("", "username", "");
            System.Xml.XmlText textUserName = doc.CreateTextNode(txtUsername.Text.Trim());
            userName.AppendChild(textUserName);
            profileName.AppendChild(userName);

            System.Xml.XmlElement password = doc.CreateElement("", "userpassword", "");
            // Only the encrypted, Base64-encoded form of the password reaches the file.
            System.Xml.XmlText textPassword = doc.CreateTextNode(ProtectPassword(txtPassword.Text.Trim()));
            password.AppendChild(textPassword);
            profileName.AppendChild(password);

            doc.Save(profilePath);
        }
        /// <summary>
        /// Writes the same six children, in the same order, as CreateXmlProfileFile.
        /// </summary>
        private void AppendProfileDetails(string sprofilePath)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(sprofilePath);

            System.Xml.XmlElement profileName = doc.CreateElement("", "profilename", "");
            profileName.SetAttribute("name", txtProfilename.Text.Trim());
            // The file must have exactly one node, the declaration, before the ftpdetails root,
            // because Item(1) is taken as the root. Files that CreateXmlProfileFile writes have
            // this shape.
            doc.ChildNodes.Item(1).AppendChild(profileName);

            System.Xml.XmlElement sitefolder = doc.CreateElement("", "sitefolder", "");
            System.Xml.XmlText textsitefolder = doc.CreateTextNode(txtName.Text.Trim());
            sitefolder.AppendChild(textsitefolder);
            profileName.AppendChild(sitefolder);

            System.Xml.XmlElement hostName = doc.CreateElement("", "hostname", "");
            System.Xml.XmlText textHostName = doc.CreateTextNode(txtHostName.Text.Trim());
            hostName.AppendChild(textHostName);
            profileName.AppendChild(hostName);

            System.Xml.XmlElement portAddress = doc.CreateElement("", "port", "");
            System.Xml.XmlText textPort = doc.CreateTextNode(txtPort.Text.Trim());
            portAddress.AppendChild(textPort);
            profileName.AppendChild(portAddress);

            System.Xml.XmlElement passiveModeAddress = doc.CreateElement("", "passivemode", "");
            System.Xml.XmlText textPastiveMode;
            if (chkPassiveMode.Checked)
                textPastiveMode = doc.CreateTextNode("on");
            else
                textPastiveMode = doc.CreateTextNode("off");
            passiveModeAddress.AppendChild(textPastiveMode);
            profileName.AppendChild(passiveModeAddress);

            System.Xml.XmlElement userName = doc.CreateElement("", "username", "");
            System.Xml.XmlText textUserName = doc.CreateTextNode(txtUsername.Text.Trim());
            userName.AppendChild(textUserName);
            profileName.AppendChild(userName);

            System.Xml.XmlElement password = doc.CreateElement("", "userpassword", "");
            System.Xml.XmlText textPassword = doc.CreateTextNode(ProtectPassword(txtPassword.Text.Trim()));
            password.AppendChild(textPassword);
            profileName.AppendChild(password);

            doc.Save(sprofilePath);
        }

        /// <summary>
        /// Profile passwords are stored encrypted for the current user. A password saved in plain
        /// text by an earlier version is read as it is.
        /// </summary>
        private static string ProtectPassword(string sPassword)
        {
            // Uses DPAPI with CurrentUser scope, so only the same Windows user can decrypt the
            // value. The bytes are Base64-encoded to fit in XML text.
            return Convert.ToBase64String(ProtectedData.Protect(System.Text.Encoding.UTF8.GetBytes(sPassword), null, DataProtectionScope.CurrentUser));
        }

        /// <summary>
        /// Decryption fails on text that is not Base64 and on data protected for another user. In
        /// both cases the stored text is returned as it is, so the caller gets that text as the
        /// password instead of an exception.
        /// </summary>
        private static string UnprotectPassword(string sStored)
        {
            try
            {
                return System.Text.Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(sStored), null, DataProtectionScope.CurrentUser));
            }
            catch (Exception)
            {
                return sStored;
            }
        }
        /// <summary>
        /// Checks run in screen order, and only the first failure is reported: profile name, host,
        /// port, folder, folder ending in "/", username, password. Each check trims first, so a
        /// field holding only spaces counts as empty.
        /// </summary>
        private bool ValidateForm()
        {
            Boolean bFlag = true;
            MessageBoxEx objmsgBox;

            if (string.IsNullOrEmpty(txtProfilename.Text.Trim()))
            {
                objmsgBox = ShowMessageBoxLanguage(objLanguage.GetLangMessageId("MSG_ENTER_PROFILE", clsLanguageSetting.LangSelect.ToString()));
                objmsgBox.Show();
                txtProfilename.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(txtHostName.Text.Trim()))
            {
                objmsgBox = ShowMessageBoxLanguage(objLanguage.GetLangMessageId("MSG_ENTER_HOST", clsLanguageSetting.LangSelect.ToString()));
                objmsgBox.Show();
                txtHostName.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(txtPort.Text.Trim()))
            {
                objmsgBox = ShowMessageBoxLanguage(objLanguage.GetLangMessageId("MSG_ENTER_PORT", clsLanguageSetting.LangSelect.ToString()));
                objmsgBox.Show();
                txtPort.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                objmsgBox = ShowMessageBoxLanguage(objLanguage.GetLangMessageId("MSG_ENTER_FOLDER", clsLanguageSetting.LangSelect.ToString()));
                objmsgBox.Show();
                txtName.Focus();
                return false;
            }
            else if (txtName.Text.Trim().EndsWith("/"))
            {
                MessageBox.Show("Please enter a valid folder name e.g IHDP");
                txtName.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(txtUsername.Text.Trim()))
            {
                objmsgBox = ShowMessageBoxLanguage(objLanguage.GetLangMessageId("MSG_ENTER_USERNAME", clsLanguageSetting.LangSelect.ToString()));
                objmsgBox.Show();
                txtUsername.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(txtPassword.Text.Trim()))
            {
                objmsgBox = ShowMessageBoxLanguage(objLanguage.GetLangMessageId("MSG_ENTER_PASSWORD", clsLanguageSetting.LangSelect.ToString()));
                objmsgBox.Show();
                txtPassword.Focus();
                return false;
            }
            // bFlag is never changed, so reaching this line always means valid.
            return bFlag;
        }

        /// <summary>
        /// Builds a localized, stop-icon box with one OK button but does not show it. Every caller
        /// calls Show itself.
        /// </summary>
        private MessageBoxEx ShowMessageBoxLanguage(string sText)
        {
            MessageBoxExButton btn = new MessageBoxExButton();
            btn.Value = "0";
            btn.Text = objLanguage.GetLangMessageId("MSG_OK", clsLanguageSetting.LangSelect.ToString());
            btn.IsCancelButton = true;
            MessageBoxEx objmsgBox = MessageBoxExManager.CreateMessageBox(null);
            objmsgBox.Caption = objLanguage.GetLangMessageId("MSG_INFORMATION", clsLanguageSetting.LangSelect.ToString()).ToString();
            objmsgBox.Text = sText;
            objmsgBox.Icon = MessageBoxExIcon.Stop;
            objmsgBox.AddButton(btn);
            return objmsgBox;
        }

        #endregion

        #region Test Profile
        /// <summary>
        /// SelectedIndex is -1 after the list is cleared or reset. That case is skipped so no
        /// lookup runs on a missing item.
        /// </summary>
        private void cmbEditProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbEditProfile.SelectedIndex != -1)
                PopulateEditFieldValues(cmbEditProfile.SelectedItem.ToString(), false);
        }

        /// <summary>
        /// Finds the profile whose name equals sItem and reads its children by position, in the
        /// order the save methods write them: 0 sitefolder, 1 hostname, 2 port, 3 passivemode, 4
        /// username, 5 userpassword. With bUpload true it fills objFtpSettings and the read-only
        /// summary. Otherwise it fills the edit fields and locks the profile name.
        /// </summary>
        private void PopulateEditFieldValues(string sItem, bool bUpload)
        {
            string sPassive = string.Empty;

            if (FileExists())
            {
                System.Xml.XmlDocument doc = new XmlDocument();

                    doc.Load(profilePath);
                    XmlNodeList nodes = doc.SelectNodes("ftpdetails/profilename");
                    foreach (XmlNode node in nodes)
                    {
                        // Names are compared exactly. An item with no matching profile leaves
                        // every field unchanged.
                        if (sItem.Equals(node.Attributes["name"].Value))
                        {
                            // Only the exact text "on" counts as passive, and the flag is carried
                            // on as "true"/"false" for the branches below.
                            if ("on".Equals(node.ChildNodes[3].InnerText.ToString()))
                            {
                                sPassive = "true";
                            }
                            else
                            {
                                chkPassiveMode.Checked = false;
                                sPassive = "false";
                            }


                           
                            if (bUpload)
                            {
                                // Decrypts the stored password, so the worker gets plain text.
                                objFtpSettings.Password = UnprotectPassword(node.ChildNodes[5].InnerText.ToString());
                                objFtpSettings.Username = node.ChildNodes[4].InnerText.ToString();
                                // Convert.ToInt32 throws on non-numeric text.
                                objFtpSettings.Port = System.Convert.ToInt32(node.ChildNodes[2].InnerText.ToString());
                                objFtpSettings.Host = node.ChildNodes[1].InnerText.ToString();
                                objFtpSettings.TargetFolder = node["sitefolder"].InnerText.ToString();

                                if (sPassive == "true")
                                    objFtpSettings.Passive = true;
                                else
                                    objFtpSettings.Passive = false;


                                // The summary masks the password with fixed asterisks, so its
                                // length is not shown.
                                string sText = "Host Name     :" + node.ChildNodes[1].InnerText.ToString() + Environment.NewLine +
                                              "Port          :" + node.ChildNodes[2].InnerText.ToString() + Environment.NewLine +
                                              "Site Folder   :" + node["sitefolder"].InnerText.ToString() + Environment.NewLine +
                                              "Passive Mode  :" + sPassive + Environment.NewLine +
                                              "Username      :" + node.ChildNodes[4].InnerText.ToString() + Environment.NewLine +
                                              "Password      :" + "********";

                                txtProfileSettings.Text = sText;
                            }
                            else
                            {
                                txtProfilename.Text = sItem;
                                // For a profile written by this form, index 0 is the sitefolder
                                // element, so this box shows the site folder.
                                txtHttpAddress.Text = node.ChildNodes[0].InnerText.ToString();
                                txtHostName.Text = node.ChildNodes[1].InnerText.ToString();
                                txtPort.Text = node.ChildNodes[2].InnerText.ToString();
                                if (sPassive == "true")
                                    chkPassiveMode.Checked = true;
                                else
                                    chkPassiveMode.Checked = false;
                                txtUsername.Text = node.ChildNodes[4].InnerText.ToString();
                                txtPassword.Text = UnprotectPassword(node.ChildNodes[5].InnerText.ToString());
                                txtName.Text = node["sitefolder"].InnerText.ToString();
                                // Locking the name marks the profile as existing. Ok then skips
                                // saving, Update becomes the way to save, and ResetProfileValues
                                // unlocks it.
                                txtProfilename.ReadOnly = true;
                            }
                        }
                    }
            }
        }
        /// <summary>
        /// Starts the visible progress and runs the connection test on a new thread, so the dialog
        /// stays responsive while Connect waits on the network.
        /// </summary>
        private void btnTestProfile_Click(object sender, EventArgs e)
        {
            if (ValidateForm())
            {

                prgTestProfile.Visible = true;
                prgTestProfile.Value = 0;
                profileTimer.Enabled = true;
                // Removing the handler before adding it leaves exactly one subscription, however
                // many times Test is clicked.
                profileTimer.Tick -= new EventHandler(profileTimer_Tick);
                profileTimer.Tick += new EventHandler(profileTimer_Tick);
                Thread t = new Thread(new ThreadStart(this.TestConnect));
                t.Start();
            }
        }

        /// <summary>
        /// Moves the bar forward by Step (1) on each tick and stops at Maximum (1000). At the
        /// default 100 ms interval a full bar takes about 100 seconds.
        /// </summary>
        private void profileTimer_Tick(object sender, EventArgs e)
        {
            if (prgTestProfile.Value < prgTestProfile.Maximum)
            {
                prgTestProfile.PerformStep();
            }
            else
            {
                prgTestProfile.Value = prgTestProfile.Maximum;
            }

        }
        /// <summary>
        /// Connects with the values on the form, not a saved profile, so unsaved edits can be
        /// tested. The connection is closed right after it is made, and success or failure is
        /// reported through Reset.
        /// </summary>
        private void TestConnect()
        {
            try
            {
                EnterpriseDT.Net.Ftp.FTPConnection objConn = new EnterpriseDT.Net.Ftp.FTPConnection();
                objConn.ServerAddress = txtHostName.Text.Trim();
                objConn.UserName = txtUsername.Text.Trim();
                objConn.Password = txtPassword.Text.Trim();
                // Non-numeric text throws and is reported as a connection error.
                objConn.ServerPort = System.Convert.ToInt32(txtPort.Text.Trim());
                if (chkPassiveMode.Checked)
                    objConn.ConnectMode = FTPConnectMode.PASV;
                else
                    objConn.ConnectMode = FTPConnectMode.ACTIVE;
                // Any exception from here on, including a bad host, a bad login or a timeout, ends
                // in the catch block and the failure message.
                objConn.Connect();
                objConn.Close();
                this.Invoke(new MethodInvoker(delegate
                {
                    prgTestProfile.Visible = false;
                }));
                Reset(true);
            }

            catch (Exception)
            {
                Reset(false);

            }
        }

        /// <summary>
        /// The bool chooses between the localized "connection established" and "connection error"
        /// messages. Both use the information icon and one OK button.
        /// </summary>
        private void Reset(bool bReset)
        {
            // Reset is called from the test thread, so the hide goes through Invoke. The timer
            // stops with the test.
            this.Invoke(new MethodInvoker(delegate
            {
                prgTestProfile.Visible = false;
                profileTimer.Enabled = false;
            }));

            if (bReset)
            {

                MessageBoxExButton btn = new MessageBoxExButton();
                btn.Value = "0";
                btn.Text = objLanguage.GetLangMessageId("MSG_OK", clsLanguageSetting.LangSelect.ToString());
                btn.IsCancelButton = true;
                MessageBoxEx objmsgBox = MessageBoxExManager.CreateMessageBox(null);
                objmsgBox.Caption = objLanguage.GetLangMessageId("MSG_INFORMATION", clsLanguageSetting.LangSelect.ToString()).ToString();
                objmsgBox.Text = objLanguage.GetLangMessageId("MSG_CONNECTION_ESTD", clsLanguageSetting.LangSelect.ToString());
                objmsgBox.Icon = MessageBoxExIcon.Information;
                objmsgBox.AddButton(btn);
                objmsgBox.Show();
            }
            else
            {
                MessageBoxExButton btn = new MessageBoxExButton();
                btn.Value = "0";
                btn.Text = objLanguage.GetLangMessageId("MSG_OK", clsLanguageSetting.LangSelect.ToString());
                btn.IsCancelButton = true;
                MessageBoxEx objmsgBox = MessageBoxExManager.CreateMessageBox(null);
                objmsgBox.Caption = objLanguage.GetLangMessageId("MSG_INFORMATION", clsLanguageSetting.LangSelect.ToString()).ToString();
                objmsgBox.Text = objLanguage.GetLangMessageId("MSG_ERROR_CONNECTION", clsLanguageSetting.LangSelect.ToString());
                objmsgBox.Icon = MessageBoxExIcon.Information;
                objmsgBox.AddButton(btn);
                objmsgBox.Show();

            }
        }


        #endregion

        #region Upload
        private void cmbUploadProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The blank entry clears the summary instead of looking up a profile named "".
            // No selection, as while the items are refilled, also clears it.
            if (cmbUploadProfile.SelectedItem != null && cmbUploadProfile.SelectedItem.ToString() != "")
                PopulateEditFieldValues(cmbUploadProfile.SelectedItem.ToString(), true);
            else
                txtProfileSettings.Text = string.Empty;
        }

        /// <summary>
        /// The dialog result is not checked, so the boxes take whatever SelectedPath holds once the
        /// dialog closes. GetFileName gives the last part of the path: "C:\Pubs\IHDP" gives "IHDP",
        /// and a root such as "C:\" gives "".
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            fldrInput.ShowDialog();
            txtBrowse.Text = fldrInput.SelectedPath.ToString();
            txtFolderToUploadName.Text = System.IO.Path.GetFileName(fldrInput.SelectedPath.ToString());
        }

        /// <summary>
        /// Each upload gets a fresh worker. The progress and completion handlers are therefore
        /// attached in StartUploadProcess, not only in the designer.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            if (ValidateUploadForm())
            {
                ftpProgress1 = new FtpProgress();
                StartUploadProcess();
            }
        }
        /// <summary>
        /// Requires a non-blank folder path that exists on disk, and a non-blank profile choice,
        /// checked in that order. Only the first failure is shown.
        /// </summary>
        private bool ValidateUploadForm()
        {
            MessageBoxEx objmsgBox;
            Boolean bFlag = true;
            if (string.IsNullOrEmpty(txtBrowse.Text.Trim()))
            {
                objmsgBox = ShowMessageBoxLanguage(objLanguage.GetLangMessageId("MSG_ENTER_DIRZIP", clsLanguageSetting.LangSelect.ToString()));
                objmsgBox.Show();
                txtBrowse.Focus();
                return false;
            }
            if (!System.IO.Directory.Exists(txtBrowse.Text.Trim()))
            {
                objmsgBox = ShowMessageBoxLanguage(objLanguage.GetLangMessageId("MSG_ENTER_FOLDERNOTEXIST", clsLanguageSetting.LangSelect.ToString()));
                objmsgBox.Show();
                txtBrowse.Focus();
                return false;
            }
            if (cmbUploadProfile.SelectedItem == null || string.IsNullOrEmpty(cmbUploadProfile.SelectedItem.ToString()))
            {
                objmsgBox = ShowMessageBoxLanguage(objLanguage.GetLangMessageId("MSG_SELECT_PROFILE", clsLanguageSetting.LangSelect.ToString()));
                objmsgBox.Show();
                cmbUploadProfile.Focus();
                return false;
            }
            return bFlag;
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Update Profile
        /// <summary>
        /// Update applies only to a profile loaded for editing (name locked) and only while the
        /// profile file exists. Otherwise the click does nothing.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (txtProfilename.ReadOnly)
                if (FileExists())
                {
                    UpdateFields(txtProfilename.Text.ToString());
                }
        }

        /// <summary>
        /// Overwrites the children of every profile with this name, by position, then saves and
        /// confirms. In files written by this form, index 0 and node["sitefolder"] are the same
        /// element, so the txtName value, assigned last, is what stays.
        /// </summary>
        private void UpdateFields(string sProfilename)
        {
            string sPath = profilePath;
            System.Xml.XmlDocument doc = new XmlDocument();
            doc.Load(sPath);

                XmlNodeList nodes = doc.SelectNodes("ftpdetails/profilename");
                foreach (XmlNode node in nodes)
                {
                    if (sProfilename.Equals(node.Attributes["name"].Value))
                    {
                        node.ChildNodes[0].InnerText = txtHttpAddress.Text.Trim();
                        node.ChildNodes[1].InnerText = txtHostName.Text.Trim();
                        node.ChildNodes[2].InnerText = txtPort.Text.Trim();
                        if (chkPassiveMode.Checked)
                            node.ChildNodes[3].InnerText = "on";
                        else
                            node.ChildNodes[3].InnerText = "off";
                        node.ChildNodes[4].InnerText = txtUsername.Text.Trim();
                        // The password is encrypted again on each update, so the file never holds
                        // the plain text.
                        node.ChildNodes[5].InnerText = ProtectPassword(txtPassword.Text.Trim());
                        node["sitefolder"].InnerText = txtName.Text.Trim();
                    }
                }
            doc.Save(sPath);
            MessageBoxExButton btn = new MessageBoxExButton();
            btn.Value = "0";
            btn.Text = objLanguage.GetLangMessageId("MSG_OK", clsLanguageSetting.LangSelect.ToString());
            btn.IsCancelButton = true;
            MessageBoxEx objmsgBox = MessageBoxExManager.CreateMessageBox(null);
            objmsgBox.Caption = objLanguage.GetLangMessageId("MSG_INFORMATION", clsLanguageSetting.LangSelect.ToString()).ToString();
            objmsgBox.Text = objLanguage.GetLangMessageId("MSG_VALUES_UPDATED", clsLanguageSetting.LangSelect.ToString());
            objmsgBox.Icon = MessageBoxExIcon.Information;
            objmsgBox.AddButton(btn);
            objmsgBox.Show();
        }
        #endregion


        /// <summary>
        /// Asks a localized Yes/No question that names sZipFileName. Show returns the Value of the
        /// button pressed, and only "1" (Yes) starts the upload. No, the cancel button, returns
        /// "0".
        /// </summary>
        private void InputZipFile()
        {
            string msg = objLanguage.GetLangMessageId("MSG_INPUT_ZIP1", clsLanguageSetting.LangSelect.ToString()).ToString() 
                + " " + sZipFileName + " " + objLanguage.GetLangMessageId("MSG_INPUT_ZIP2", clsLanguageSetting.LangSelect.ToString()).ToString();

            MessageBoxExButton btn = new MessageBoxExButton();
            btn.Value = "0";
            btn.Text = objLanguage.GetLangMessageId("MSG_NO", clsLanguageSetting.LangSelect.ToString());
            btn.IsCancelButton = true;

            MessageBoxExButton btnYes = new MessageBoxExButton();
            btnYes.Value = "1";
            btnYes.Text = objLanguage.GetLangMessageId("MSG_YES", clsLanguageSetting.LangSelect.ToString());

            MessageBoxEx objmsgBox = MessageBoxExManager.CreateMessageBox(null);
            objmsgBox.Caption = objLanguage.GetLangMessageId("MSG_INFORMATION", clsLanguageSetting.LangSelect.ToString()).ToString();
            objmsgBox.Text = msg;
            
            objmsgBox.Icon = MessageBoxExIcon.Question;
            objmsgBox.AddButton(btnYes);
            objmsgBox.AddButton(btn);


            string strValue = objmsgBox.Show();

            if (strValue == "1")
            {
                StartUploadProcess();
            }
        }


        #region Reset State

        /// <summary>
        /// Clears the small bars and the wait cursor. Upload and Cancel are then set to match the
        /// worker state: Upload is on only while no upload runs, Cancel only while one does.
        /// </summary>
        private void ResetState()
        {
            this.progressBar1.Value = 0;
            this.progressBar2.Value = 0;
            
            this.Cursor = Cursors.Default;

            if (!this.ftpProgress1.IsBusy)
            {
                this.btnUpload.Enabled = true;
                this.btnUpload.Text = "&Upload";

                this.btn_Cancel.Enabled = false;
            }
            else
            {
                this.btnUpload.Enabled = false;
                this.btn_Cancel.Enabled = true;
            }
        }


        #endregion

        /// <summary>
        /// Leaves the profile editor without saving and returns to the Upload tab. Ok is restored
        /// as the visible button for the next new profile.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            btnUpdate.Visible = false;
            btnOk.Visible = true;
            tabFtp.SelectedIndex = 1;
        }

        /// <summary>
        /// Any click on the tab strip clears the profile editor and switches it back to new-profile
        /// mode. A profile loaded for editing is lost unless it was saved first.
        /// </summary>
        private void tabFtp_Click(object sender, EventArgs e)
        {
            btnUpdate.Visible = false;
            btnOk.Visible = true;
            ResetProfileValues(true);
        }

        /// <summary>
        /// With bFlag true, the editor is cleared and unlocked and the port goes back to 21. Either
        /// way, when the Upload tab is showing, its profile choice and summary are cleared too.
        /// </summary>
        private void ResetProfileValues(bool bFlag)
        {
            if (bFlag)
            {
                txtProfilename.ReadOnly = false;
                txtProfilename.Text = "";
                cmbEditProfile.SelectedIndex = -1;
                txtHttpAddress.Text = string.Empty;
                txtHostName.Text = string.Empty;
                txtName.Text = string.Empty;
                chkPassiveMode.Checked = false;
                txtUsername.Text = string.Empty;
                txtPassword.Text = string.Empty;
                txtPort.Text = "21";
            }
            if (tabFtp.SelectedIndex == 1)
            {
                txtName.Text = string.Empty;
                // Setting "" selects the blank entry at index 0. Its SelectedIndexChanged handler
                // also clears the summary.
                cmbUploadProfile.SelectedItem = "";
                txtProfileSettings.Text = string.Empty;
            }
        }



        #region Change Image and Text
        /// <summary>
        /// Opens the Profiles tab with the profile chosen on the Upload tab loaded for editing.
        /// Update replaces Ok, and the name is locked.
        /// </summary>
        private void btnEditProfile_Click(object sender, EventArgs e)
        {
            btnOk.Visible = false;
            btnUpdate.Visible = true;
            if (cmbUploadProfile.SelectedItem == null || cmbUploadProfile.SelectedItem.ToString() == "")
            {
                MessageBoxEx objmsgBox = ShowMessageBoxLanguage(objLanguage.GetLangMessageId("MSG_SELECT_PROFILE", clsLanguageSetting.LangSelect.ToString()));
                objmsgBox.Show();
                cmbUploadProfile.Focus();
                return;
            }
            tabFtp.SelectTab(0);
            ResetProfileValues(false);
            // Both combos are filled together by PopulateProfileCombo, so the first pair, the two
            // blank entries, already matches and the loop breaks at i = 0. Setting the edit
            // combo's selection fires its handler, which loads the fields as well.
            for (int i = 0; i < cmbUploadProfile.Items.Count; i++)
            {
                if (cmbEditProfile.Items[i].ToString() == cmbUploadProfile.Items[i].ToString())
                {
                    cmbEditProfile.SelectedItem = cmbUploadProfile.SelectedItem;
                    break;
                }
            }
            // Loads the fields straight from the upload choice, whether or not the edit combo's
            // handler already did.
            PopulateEditFieldValues(cmbUploadProfile.SelectedItem.ToString(), false);
        }
        /// <summary>
        /// Switches to the Profiles tab in new-profile mode. The fields keep whatever they held
        /// before.
        /// </summary>
        private void btnNewProfile_Click(object sender, EventArgs e)
        {
            btnOk.Visible = true;
            btnUpdate.Visible = false;
            tabFtp.SelectTab(0);
        }
        #endregion

        /// <summary>
        /// Reads a separate XML file whose PublicationPath root holds the folder path. If found, it
        /// fills the browse box and the folder name taken from the path's last part.
        /// </summary>
        public void getPublicationPath()
        {

            System.Xml.XmlDocument doc = new XmlDocument();
            doc.Load(clsFolderSettings.sPublicationPath.ToString());
            if (doc.HasChildNodes)
            {
                if (doc.SelectSingleNode("PublicationPath").InnerText != null)
                {
                    txtBrowse.Text = doc.SelectSingleNode("PublicationPath").InnerText;
                    txtFolderToUploadName.Text = System.IO.Path.GetFileName(txtBrowse.Text);
                }
            }

        }



        #region Upload Process
        /// <summary>
        /// When called off the UI thread, the call is re-posted to the UI thread through lblStatus.
        /// The UI part disables Cancel, shows "Canceled..." and resets the buttons.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            if (this.lblStatus.InvokeRequired)
            {

                this.lblStatus.Invoke(new ButtonClick(this.btn_Cancel_Click), new object[] { sender, e });

            }

            else
            {
                this.btn_Cancel.Enabled = false;
                this.lblStatus.Text = "Canceled...";
                this.ResetState();
            }
            //then if the background worker is busy
            //then lets cancel.. too.. :)
            if (this.ftpProgress1.IsBusy)
            {
                //we are canceled is set along with isbusy
                this._uploadCanceled = true;
                this.ftpProgress1.CancelAsync();
                this.ftpProgress1.Dispose();

            }
        }
        /// <summary>
        /// Sets the UI for a running upload. If a worker is already busy, the call requests a
        /// cancel instead of starting a second upload. Otherwise it adds the source folder to the
        /// settings loaded from the chosen profile and starts the worker.
        /// </summary>
        private void StartUploadProcess()
        {

            this._uploadCanceled = false;
            this.lblStatus.Text = "Connecting to Server....";
            this.btnUpload.Enabled = false;
            this.btnUpload.Text = "Uploading..";
            this.btn_Cancel.Enabled = true;
            this.btn_Cancel.Text = "Cancel";

            //if already busy, then Cancel
            if (this.ftpProgress1.IsBusy)
            {
                this.ftpProgress1.CancelAsync();
            }
            else
            {
                //if not busy, lets ready progress bars
                this.progressBar3.Visible = true;
                objFtpSettings.SourceFolder = this.txtBrowse.Text.Trim();
                // The worker gets the same objFtpSettings instance that PopulateEditFieldValues
                // filled. A profile must be chosen first, which ValidateUploadForm enforces.
                this.ftpProgress1.RunWorkerAsync(this.objFtpSettings);
                ftpProgress1.ProgressChanged += new ProgressChangedEventHandler(ftpProgress1_ProgressChanged);
                ftpProgress1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ftpProgress1_RunWorkerCompleted);
            }
        }

        /// <summary>
        /// Walks the folder tree depth-first: the files at each level, then each subfolder in turn.
        /// Each assignment overwrites SourceFile, so after the call it holds the last file or
        /// folder visited.
        /// </summary>
        private void DisplayFiles(String DirPath)
        {
            string[] files = Directory.GetFiles(DirPath);
            string[] dirs = Directory.GetDirectories(DirPath);
            foreach (string fileName in files)
            {
                this.objFtpSettings.SourceFile = fileName;
                
            }
            foreach (string dir in dirs)
            {
                this.objFtpSettings.SourceFile = dir;
                DisplayFiles(dir);
            }

        }
        /// <summary>
        /// Runs on the UI thread through the worker's event. UserState must be non-null text, and
        /// ProgressPercentage must stay within the bar's default 0 to 100 range, or setting Value
        /// throws.
        /// </summary>
        void ftpProgress1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.lblStatus.Text = e.UserState.ToString();
            this.progressBar3.Value = e.ProgressPercentage;
        }
        void ftpProgress1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.btn_Cancel.Enabled = false;

            ResetProgressBar();
            // An error takes priority over Cancelled. The full exception text is shown and Upload
            // is enabled again for a retry.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.ToString(), "FTP error");
                ResetState();
            }
            else
                if (e.Cancelled)
                {
                    this.lblStatus.Text = "Upload Cancelled";
                    ResetProgressBar();
                    ResetState();
                    this.ResetText();
                }
                else
                {
                    this.btnUpload.Enabled = true;
                    this.btnUpload.Text = "&Upload";

                    this.btn_Cancel.Enabled = false;
                    this.progressBar1.Visible = false;
                    this.progressBar3.Visible = false;
                    if (this._uploadCanceled)//since the cancel click is async, we may get the complete event before we click event...so we need it cancel unless the test button was clicked after
                        this.lblStatus.Text = "Cancelled";
                    else
                        this.lblStatus.Text = "Upload Complete";
                }
        }
        public void ResetProgressBar()
        {
            this.progressBar3.Value = 0;
        }

        #endregion

        private void lblUsername_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Deletes the profile chosen on the Upload tab after a Yes/No confirmation. With the blank
        /// entry or no choice, it shows the select-profile message and stops.
        /// </summary>
        private void btnDeleteProfile_Click(object sender, EventArgs e)
            {
            if (cmbUploadProfile.SelectedItem == null || cmbUploadProfile.SelectedItem.ToString() == "")
            {
                MessageBoxEx objmsgBox = ShowMessageBoxLanguage(objLanguage.GetLangMessageId("MSG_SELECT_PROFILE", clsLanguageSetting.LangSelect.ToString()));
                objmsgBox.Show();
                cmbUploadProfile.Focus();
                return;
            }
            DialogResult dr = MessageBox.Show("Are you sure you want to delete this profile?", "Information", MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
                DeleteProfile(cmbUploadProfile.SelectedItem.ToString());
        }

        /// <summary>
        /// Removes the first profile with this name, saves the file and rebuilds both combos.
        /// Rebuilding clears the Upload selection, so its handler clears the summary. Any exception
        /// is shown as a message box instead of being thrown.
        /// </summary>
        public void DeleteProfile(string sProfileName)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(profilePath);
                    XmlNodeList nodes = doc.SelectNodes("ftpdetails/profilename");
                    XmlNode rootNode = doc.DocumentElement;
                    foreach (XmlNode node in nodes)
                    {
                        if (sProfileName.Equals(node.Attributes["name"].Value))
                        {
                            // RemoveAll strips the node's attributes and children before the node
                            // itself is detached from the root.
                            node.RemoveAll();
                            rootNode.RemoveChild(node);
                            // The loop stops right after the removal, so only the first match goes
                            // and the node list is not walked further after the tree changed.
                            break;
                        }
                    }
                doc.Save(profilePath);
                PopulateProfileCombo();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error While Deleting Profile :" + ex.Message);
            }
        }

        private void btnProfileBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Has the same signature as the Click handlers, so btn_Cancel_Click can pass itself to
        /// Invoke.
        /// </summary>
        private delegate void ButtonClick(object sender, EventArgs e);
    }
}
