#region Using directives

using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Xml;

using GifFlippingBook;

#endregion #Using directives

namespace ePaper
{
    /// <summary>
    /// Must be shown as an MDI child whose MdiParent is a frmMain, because Load and the worker read
    /// the current document and app settings through that cast.
    /// </summary>
    public class frmFinishProgress : frmBaseForm
    {
        #region Attribute

        #region declaration

        /// <summary>
        /// Created and started in Load, and disposed by Processing or ErrorProcessing once the run
        /// has ended.
        /// </summary>
        private System.ComponentModel.BackgroundWorker oWorkerThread;
        /// <summary>
        /// When it is non-null, the Cancel handler also raises its USER_Intrupted flag alongside
        /// this form's own flag.
        /// </summary>
        private clsWordIndexXML oWordXML;

        /// <summary>
        /// Delegate types used with Control.Invoke so the worker thread can run progress and label
        /// updates on the UI thread.
        /// </summary>
        public delegate void UpdateUICallBack(int nCurrentPage);
        public delegate void UpdateUILables(int CurrentFlag);
        private UpdateUICallBack progressCallBack;
        private clsFormProcessing objForm;

        /// <summary>
        /// Cached in Load and then read from the worker thread for document, skin and app settings
        /// throughout the publish.
        /// </summary>
        private frmMain objFrmMain;

        /// <summary>
        /// Default Document Path
        /// </summary>
        private string sDocument = string.Empty;

        /// <summary>
        /// Offline Settings .dat File String object
        /// </summary>
        private string sOfflineSettings = string.Empty;

        /// <summary>
        /// Offline Parameters String object
        /// </summary>
        private string sOfflineparams = string.Empty;

        /// <summary>
        /// Document ID String Object
        /// </summary>
        private string sDocID = string.Empty;

        /// <summary>
        /// Output Directory String object
        /// </summary>
        private string sOutputDir = string.Empty;

        /// <summary>
        /// Document File Path String Object
        /// </summary>
        private string sFilePath = string.Empty;

        /// <summary>
        /// Selected File Name
        /// </summary>
        private string sOutputFileName = string.Empty;
        /// <summary>
        /// Set in DoWork to &lt;output&gt;\&lt;title&gt;\&lt;title&gt;\&lt;DocID&gt;\, with a
        /// trailing separator.
        /// </summary>
        private string WordIndexOutPutFile = string.Empty;
        private int nCurrentPercent = 0;
        /// <summary>
        /// Divisor for the page-based percentage in ShowProgress.
        /// </summary>
        private int nNumberOfPages = 0;
        /// <summary>
        /// Document title with special characters removed, trimmed, and spaces turned into
        /// underscores; it names the output folder and the nested folder inside it.
        /// </summary>
        private string sNewTitle = string.Empty;

        public int FLAG = 0;

        /// <summary>
        /// Used by ShowMessageBoxLanguage for localized button and caption text; Load uses its own
        /// local instance instead.
        /// </summary>
        private clsLanguage objLanguage = new clsLanguage();
        /// <summary>
        /// Written by the Cancel button on the UI thread and read by the worker before each stage,
        /// by CreateDirectories, by ChangeViewerHTML and by the label and progress updaters.
        /// </summary>
        public bool UserIntrrupt = false;
        /// <summary>
        /// Preview folder for this document, built as &lt;preview path&gt;\&lt;DocID&gt;\.
        /// </summary>
        private string ImagesPath = string.Empty;

        #endregion #declaration

        #region Controls

        /// <summary>
        /// The stage labels start hidden; ShowlblProgress makes them visible as flags 3, 4, 5 and 7
        /// arrive.
        /// </summary>
        private System.Windows.Forms.Label frmFinishProgress_lblGeneratingSettings;
        private System.Windows.Forms.Label frmFinishProgress_lblCopyingImages;
        private System.Windows.Forms.Label frmFinishProgress_lblCreatingFolders;
        private System.Windows.Forms.Label frmFinishProgress_lblCopyingFiles;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblShowText1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl23;
        private System.Windows.Forms.Label lbl2;
        private System.Windows.Forms.Label lblShowText;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label frmFinishProgress_lblGeneratingImages;
        private System.Windows.Forms.Label frmFinishProgress_lblGeneratingZoomImages;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion #Controls

        #endregion #Attribute

        #region Constructor

        public frmFinishProgress()
        {
            InitializeComponent();
        }

        #endregion #Constructor

        #region Events

        /// <summary>
        /// Disables the main menu for the length of the publish; both Processing and
        /// ErrorProcessing turn it back on.
        /// </summary>
        private void frmFinishProgress_Load(object sender, EventArgs e)
        {
            MdiParent.MainMenuStrip.Enabled = false;
            clsLanguage objLanguage = new clsLanguage();
            
            objForm = new clsFormProcessing();

            // Casting to frmMain throws if the form was opened under any other parent.
            objFrmMain = ((frmMain)(this.MdiParent));

            ImagesPath = clsFolderSettings.sPreviewPath + "\\" + objFrmMain.currentDocument.oDocSettings.DocID + "\\";

            // Replaces the designer texts with the selected language's strings before the worker
            // starts.
            objLanguage.FillLanguageText(this, clsLanguageSetting.LangSelect.ToString());

            // The worker reports only 40, 60, 80 and 100, all within this 1 to 100 range.
            progressBar1.Maximum = 100;
            progressBar1.Minimum = 1;


            oWorkerThread = new BackgroundWorker();
            oWorkerThread.WorkerReportsProgress = true;
            oWorkerThread.WorkerSupportsCancellation = true;

            oWorkerThread.DoWork += new DoWorkEventHandler(oWorkerThread_DoWork);
            oWorkerThread.ProgressChanged += new ProgressChangedEventHandler(oWorkerThread_ProgressChanged);
            // Starts DoWork on a thread-pool thread; the ProgressChanged and RunWorkerCompleted
            // handlers run back on the UI thread.
            oWorkerThread.RunWorkerAsync();

            oWorkerThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(oWorkerThread_RunWorkerCompleted);
           
        }

        /// <summary>
        /// Each stage opens with the same cancellation test; a failed test sets e.Cancel and
        /// returns, so RunWorkerCompleted sees Cancelled and shows "Publish Cancelled". An
        /// exception that escapes ends up in e.Error instead.
        /// </summary>
        private void oWorkerThread_DoWork(object sender, DoWorkEventArgs e)
        {
            
                sOutputDir = objFrmMain.oAppSettings.OutPutFolder;
                // Example: a cleaned title of "Annual Report" becomes "Annual_Report". With an
                // output folder of C:\Out, sOutputFileName becomes C:\Out\Annual_Report and
                // WordIndexOutPutFile becomes C:\Out\Annual_Report\Annual_Report\<DocID>\.
                sNewTitle = clsUtility.RemoveSpecialCharacters(objFrmMain.currentDocument.oDocSettings.Title).Trim();
                sNewTitle = sNewTitle.Replace(' ', '_');
                sOutputFileName = sOutputDir + @"\" + sNewTitle;
                // Stores the computed publish folder on the shared app settings object.
                objFrmMain.oAppSettings.NewTitleFolderPath = sOutputFileName;
                sDocID = objFrmMain.currentDocument.oDocSettings.DocID;
                WordIndexOutPutFile = sOutputFileName + "\\" + sNewTitle + "\\" + sDocID + "\\";

              
            

                #region "New Code"
                if (!oWorkerThread.CancellationPending && !UserIntrrupt)
                {
                    // Flag 1 has no label, so this call shows nothing on screen.
                    updatelblProgress(1);
                    try
                    {
                        // The DateTime passed as user state is ignored by the ProgressChanged
                        // handler, which reads only the percentage.
                        oWorkerThread.ReportProgress(40, System.DateTime.Now);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message.ToString());
                    }
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
                if (!oWorkerThread.CancellationPending && !UserIntrrupt)
                {
                    try
                    {

                        // Flag 3 shows the "Creating Folders" label.
                        updatelblProgress(3);
                        // The offline parameters string is captured here and only written to
                        // offlineparams.xml in the last stage.
                        sOfflineparams = objFrmMain.currentDocument.getOfflineParamasString();
                        CreateDirectories(sOutputFileName);

                        // Copies the source file into the output's fscommand folder and overwrites
                        // any earlier copy. If that folder does not exist after CreateDirectories,
                        // File.Copy throws and the rethrow below fails the publish.
                        File.Copy(objFrmMain.oAppSettings.FilePath, sOutputFileName + "\\fscommand\\" + Path.GetFileName(objFrmMain.oAppSettings.FilePath), true);

                        oWorkerThread.ReportProgress(60, System.DateTime.Now);
                    }
                    catch (Exception ex)
                    {
                        // A missing folder or settings file ends the publish with its error.
                        throw;
                    }
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
                // Flags 4, 5 and 6 are sent together before the HTML rewrite; flag 6 has no label.
                if (!oWorkerThread.CancellationPending && !UserIntrrupt)
                {
                    updatelblProgress(4);
                    updatelblProgress(5);
                    updatelblProgress(6);
                    ChangeViewerHTML();
                    oWorkerThread.ReportProgress(80, System.DateTime.Now);
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
                if (!oWorkerThread.CancellationPending && !UserIntrrupt)
                {
                    // Flag 7 shows the "Generating Settings" label.
                    updatelblProgress(7);
                    //Call generateMiniFlipper Function
                    if (objFrmMain.currentDocument.oDocSettings.NumberOfPages > 1)
                        generateMiniFlipper();
                    //End Of generateMiniFlipper

                    //Code to copy Directory Preview to Output for making "tablet" kind of browser to work
                    //untill clsFormProccesing is fully implemented
                    copyPreviewFolderOutPut(sOutputFileName + "\\" + sNewTitle + "\\");
                    //End code to copy files to output
                    WriteFiles(sOutputFileName + "\\offlineparams.xml", sOfflineparams);

                    // A translation failure is shown to the user and then turned into a
                    // cancellation, so the completion handler reports "Publish Cancelled" rather
                    // than an error.
                    try
                    {
                        if (objFrmMain.currentDocument.oSkinSettings.EnableTranslate)
                        {
                            generateHTML(objFrmMain.oAppSettings.FilePath.ToString(), sOutputFileName);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("There was an error while generating translation text for this pdf document.\n" + ex.Message + "\nYou can try disabling the translate option.");
                        e.Cancel = true;
                        return;
                    }
                    oWorkerThread.ReportProgress(100, System.DateTime.Now);
                }
                else
                {
                    // This is the last branch, so setting Cancel here needs no return.
                    e.Cancel = true;                   
                }
            #endregion
            
        }

        /// <summary>
        /// Function to generate MiniFlipper
        /// </summary>
        private void generateMiniFlipper()
        {
            // Reads thumbnail dimensions from the document.xml in the preview folder. An exception
            // while loading or parsing is not caught here, so it fails the whole publish.
            XmlDocument objDOM = new XmlDocument();
            objDOM.Load(clsFolderSettings.sPreviewPath + "\\" + sDocID + "\\document.xml");
            int nThumbW = 0;
            int nThumbH = 0;
            int nPages = objFrmMain.currentDocument.oDocSettings.NumberOfPages;
            XmlNodeList oThumbNodes = objDOM.GetElementsByTagName("thumbnails");
            // If several thumbnails elements exist, the last one's width and height win. If there
            // are none, both stay 0.
            for (int x = 0; x < oThumbNodes.Count; x++)
            {
                // Convert.ToInt16 throws OverflowException for values above 32767, and a missing
                // width or height attribute throws as well.
                nThumbW = Convert.ToInt16(oThumbNodes[x].Attributes["width"].InnerText.ToString());
                nThumbH = Convert.ToInt16(oThumbNodes[x].Attributes["height"].InnerText.ToString());
            }

            try
            {
                // The constructor itself does the work, building the "miniflipper" output in the
                // output Images folder from the files named with the "Thumbnail_" prefix and
                // ".jpg" extension in the thumbnail temp folder, for nPages pages.
                GifFlippingBookCreator Miniflipperhead = new GifFlippingBookCreator(nThumbW, nThumbH, 1.3, "#ffffff", 400, "Thumbnail_", ".jpg", nPages, clsFolderSettings.sThumbImagesTempFilePath.ToString(), sOutputFileName + "\\Images\\", "miniflipper");
                // Dropping the reference and running two collect and finalize rounds makes any
                // finalizers left by the creator run before the next stage.
                Miniflipperhead = null;
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch (Exception e)
            {
                // Mini flipper errors are only shown; the publish continues without it.
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Function to Copy Directory preview to Output until
        /// we have clsFormProcessing fully implemented
        /// </summary>
        /// <param name="outputFolderPath"></param>
        private void copyPreviewFolderOutPut(string outputFolderPath)
        {
            // Copies <preview>\<DocID>\ into <output>\<title>\<DocID>\. CreateDirectories has
            // already copied the page images into that preview folder.
            clsUtility.CopyFolder(clsFolderSettings.sPreviewPath + "\\" + sDocID + "\\", outputFolderPath + "\\" + sDocID + "\\");
        }
        //End Of copyPreviewFolderOutPut

        /// <summary>
        /// Function for generating HTML files with the pdf text.
        /// </summary>
        /// <param name="sPDFFilePath"></param>
        /// <param name="OutputFilePath"></param>
        private void generateHTML(string sPDFFilePath,string OutputFilePath)
        {
            // Writes the converted HTML for every page into the output root folder.
            PDF2HTML p2html = new PDF2HTML();
            p2html.convertAllPages(sPDFFilePath, OutputFilePath);
        }

        #region New Modifications

        /// <summary>
        /// Function to change viewer
        /// </summary>
        private void ChangeViewerHTML()
        {
            // Skips the whole rewrite, including the email settings, once the user has cancelled.
            if (!(UserIntrrupt))
            {
                #region Generate NoScript Content

                // Built from the source file path and title, then used below to produce the
                // noscript markup for each page variant.
                clsGenerateNoScriptContent objnoscript = new clsGenerateNoScriptContent(objFrmMain.oAppSettings.FilePath, objFrmMain.currentDocument.oDocSettings.Title.ToString());
                
                #endregion #Generate NoScript Content
                
                WebClient webClient = new WebClient();
                string sContent = string.Empty;
                string sAspContent = string.Empty;

                // WebClient reads the local index.html as the template. Both index files are then
                // deleted and regenerated, so index.htm is always rebuilt from index.html's
                // content.
                sContent = webClient.DownloadString(sOutputFileName + @"\index.html");
                webClient.Dispose();
                File.Delete(sOutputFileName + @"\index.html");
                File.Delete(sOutputFileName + @"\index.htm");

                //changing Page title
                if (objFrmMain.currentDocument.oDocSettings.Title .ToString() != "")
                    sContent = sContent.Replace(@"<title>In House Digital Publishing</title>", "<title>" + objFrmMain.currentDocument.oDocSettings.Title.ToString() + "</title>");

                /*
                 * If Indexing in search engines is disabled then Change
                 * description tag content and it should have no content.
                 * for that indexbysearchengine = 0
                 */
                if (objFrmMain.currentDocument.oSkinSettings.IndexBySearchEngine == false)
                {
                    // Replaces only an empty description meta tag, so a template with filled
                    // description content is left indexable.
                    sContent = sContent.Replace("<meta name=\"description\" content=\"\" />", "<meta name=\"ROBOTS\" content=\"NOINDEX\" />");
                }
                //End of indexbysearchengine

                /*
                 * Google Analytics Code section must be changed.
                 * Add Google Analytics Code if user has supplied the Code
                 */
                if (string.IsNullOrEmpty(objFrmMain.currentDocument.oSkinSettings.GaAccount) == false)
                {
                    // The marker comment is swapped for the analytics snippet. If the snippet file
                    // is missing, addGoogleAnlyticsCode returns the marker itself and the page
                    // stays unchanged.
                    sContent = sContent.Replace(@"<!-- Google Analytics Code Section -->", addGoogleAnlyticsCode());
                }
                //End of Add Google Analytics Code

                /* Advertisement Support..*/
                if (objFrmMain.currentDocument.oDocSettings.NumberOfPages > 1)
                {
                    //advertisement support
                    if (objFrmMain.oAppSettings.ShowAdvertisement)
                        sContent = AdvertisementSupport(sContent);
                    //Advertisement support end here
                    string HTMLString = sContent.Replace("<noscriptcontent></noscriptcontent>", "<noscript>" + objnoscript.generateNoScriptContent("html", objFrmMain.currentDocument.getDocXMLString()) + "</noscript>");
                    // The .html and .htm pages differ only in the format argument passed to
                    // generateNoScriptContent.
                    WriteFiles(sOutputFileName + @"\index.html", HTMLString);
                    string HTMString = sContent.Replace("<noscriptcontent></noscriptcontent>", "<noscript>" + objnoscript.generateNoScriptContent("htm", objFrmMain.currentDocument.getDocXMLString()) + "</noscript>");

                    WriteFiles(sOutputFileName + @"\index.htm", HTMString);
                }
                else
                {
                    // For single-page documents no advertisement is inserted and the
                    // noscriptcontent tag stays in both files as it was.
                    WriteFiles(sOutputFileName + @"\index.html", sContent);
                    WriteFiles(sOutputFileName + @"\index.htm", sContent);
                }

                // Runs after the index files are written and edits a separate configuration file
                // in the same output folder.
                changeEmailSettings();
            }
        }

        /// <summary>
        /// Function to add google analytics code to index.html file
        /// </summary>
        /// <returns></returns>
        private string addGoogleAnlyticsCode()
        {
            // Returning the marker unchanged as the default makes the caller's Replace a no-op
            // when no snippet file exists.
            string sContent = "<!-- Google Analytics Code Section -->";
            if (File.Exists(Application.StartupPath + @"\GoogleAnalytics.txt"))
            {
                sContent = readFile(Application.StartupPath + @"\GoogleAnalytics.txt");
                // Each occurrence of the marker token in the snippet file is replaced with the
                // configured account id.
                sContent = sContent.Replace("###########", objFrmMain.currentDocument.oSkinSettings.GaAccount);
            }
            return sContent;
        }
        //End of added google analytics code
        private string readFile(string sPath)
        {
            // Reads the whole file as text; a missing file throws FileNotFoundException.
            string filetext = string.Empty;
            using (StreamReader sr = new StreamReader(sPath))
            {
                filetext = sr.ReadToEnd();
            }
            return filetext;
        }

        /// <summary>
        /// Function to Change Email Settings
        /// </summary>
        private void changeEmailSettings()
        {
            // Acts only when EmailScript is exactly "ASP". The file name comes from the
            // ASPConfigurationFile key in the app config, and the file is read from the publish
            // folder.
            string sContent = string.Empty;
            string sEmailSettings = string.Empty;
            if (objFrmMain.currentDocument.oSkinSettings.EmailScript.ToString() == "ASP")
            {
                WebClient webClient = new WebClient();
                string sAspContent = string.Empty;
                string sContent2 = string.Empty;
                sContent = webClient.DownloadString(sOutputFileName + @"\" + ConfigurationSettings.AppSettings["ASPConfigurationFile"].ToString());
                webClient.Dispose();

                // The marker line is emitted again as the first line of the block, so the marker
                // is still there after the replacement. Example: port 587 with SSL on adds the
                // lines "smtpport = 587" and "useSSL = True".
                sEmailSettings += "'Change the value of the following variables according to your configuration\n";
                sEmailSettings += "smtphost = \"" + objFrmMain.currentDocument.oSkinSettings.EmailHost.ToString() + "\"\n";
                sEmailSettings += @"smtpport = " + objFrmMain.currentDocument.oSkinSettings.EmailPort.ToString() + "\n";
                sEmailSettings += @"username = """ + objFrmMain.currentDocument.oSkinSettings.EmailUserName.ToString() + "\"\n";
                sEmailSettings += @"password = """ + objFrmMain.currentDocument.oSkinSettings.EmailPassword.ToString() + "\"\n";
                sEmailSettings += @"useSSL = " + Convert.ToBoolean(objFrmMain.currentDocument.oSkinSettings.EnableEmailSSL) + "\n";
                sContent = sContent.Replace("'Change the value of the following variables according to your configuration", sEmailSettings);
                // The original file is deleted before WriteFiles recreates it with the edited
                // content.
                File.Delete(sOutputFileName + @"\" + ConfigurationSettings.AppSettings["ASPConfigurationFile"].ToString());
                WriteFiles(sOutputFileName + @"\" + ConfigurationSettings.AppSettings["ASPConfigurationFile"].ToString(), sContent);
            }
        }

        /// <summary>
        /// Function to add Advertisement support
        /// </summary>
        /// <param name="htmlCode">actual html code</param>
        /// <returns>Advertisement Supported html code</returns>
        private string AdvertisementSupport(string htmlCode)
        {
            // Replaces the matching empty table cell with an iframe pointing at the advertisement
            // URL. Top and Bottom set the cell height to H px and the width to W. Left and Right
            // give the iframe a width of W px, and their format string does not use the height
            // argument. Any other location value returns the HTML unchanged.
            switch (objFrmMain.oAppSettings.AdvertisementLocation.ToString())
            {
                case "Top":
                    htmlCode = htmlCode.Replace(@"<td id=""top"" colspan=""3"" style=""font-size:0px;height:0px;""></td>", string.Format(@"<td id=""top"" colspan=""3"" style=""height:{0}px;width:{1}"" >" + Environment.NewLine + @"<iframe src=""{2}"" height=""100%"" width=""100%""></iframe></td>", objFrmMain.oAppSettings.AdvertisementH, objFrmMain.oAppSettings.AdvertisementW, objFrmMain.oAppSettings.AdvertisementURL));
                    break;
                case "Bottom":
                    htmlCode = htmlCode.Replace(@"<td id=""bottom"" colspan=""3"" style=""font-size:0px;height:0px;""></td>", string.Format(@"<td id=""bottom"" colspan=""3"" style=""height:{0}px;width:{1}"" >" + Environment.NewLine + @"<iframe src=""{2}"" height=""100%"" width=""100%""></iframe></td>", objFrmMain.oAppSettings.AdvertisementH, objFrmMain.oAppSettings.AdvertisementW, objFrmMain.oAppSettings.AdvertisementURL));
                    break;
                case "Left":
                    htmlCode = htmlCode.Replace(@"<td id=""left"" style=""font-size:0px;width:0px;""></td>", string.Format(@"<td id=""left"" style=""font-size:0px;height:100%;"" >" + Environment.NewLine + @"<iframe src=""{2}"" height=""100%"" width=""{1}px""></iframe></td>", objFrmMain.oAppSettings.AdvertisementH, objFrmMain.oAppSettings.AdvertisementW, objFrmMain.oAppSettings.AdvertisementURL));
                    break;
                case "Right":
                    htmlCode = htmlCode.Replace(@"<td id=""right"" style=""font-size:0px;width:0px;""></td>", string.Format(@"<td id=""right"" style=""font-size:0px;height:100%;"" >" + Environment.NewLine + @"<iframe src=""{2}"" height=""100%"" width=""{1}px""></iframe></td>", objFrmMain.oAppSettings.AdvertisementH, objFrmMain.oAppSettings.AdvertisementW, objFrmMain.oAppSettings.AdvertisementURL));
                    break;
            }
            return htmlCode;
        }
        #endregion

        /// <summary>
        /// Function to create Output folder and sub-folders
        /// </summary>
        /// <param name="sOutputDirName">Output Directory </param>
        public void CreateDirectories(string sOutputDirName)
        {
            // Does nothing once the user has cancelled; the caller then still attempts its file
            // copy.
            if (!UserIntrrupt)
            {
                frmMain objFrmMain = ((frmMain)(this.MdiParent));
                try
                {
                    /* Create Output Directory and it's sub-directories */
                    Directory.CreateDirectory(sOutputDirName);
                    // Builds <output>\<title>\<DocID>\RES; Directory.CreateDirectory also creates
                    // any missing parent folders along the way.
                    Directory.CreateDirectory(sOutputDirName + "\\" + sNewTitle);
                    Directory.CreateDirectory(sOutputDirName + "\\" + sNewTitle + "\\" + sDocID);
                    Directory.CreateDirectory(sOutputDirName + "\\" + sNewTitle + "\\" + sDocID + "\\RES");
                    /* End */

                    /* Copy Directories and all files from Output Viewer Files to Output directory */
                    clsUtility.CopyFolder(clsFolderSettings.sOutputViewerFiles, @sOutputDirName);

                    /* Copy All Image Files to output Images Directory */
                    string outputlocation;
                    // Page images are copied into the output's DocID folder and also into the
                    // preview DocID folder, which copyPreviewFolderOutPut later copies into the
                    // output tree.
                    outputlocation = clsFolderSettings.sPageImagesTempFilePath.ToString();
                    clsUtility.CopyFolder(outputlocation, @sOutputDirName + "\\" + sNewTitle + "\\" + sDocID);
                    clsUtility.CopyFolder(clsFolderSettings.sPageImagesTempFilePath.ToString(), clsFolderSettings.sPreviewPath + "\\" + sDocID);
                    /* End */
                }
                catch (Exception ex)
                {
                    // The caller's stage reports the failure instead of publishing without these
                    // files.
                    throw;
                }
            }
        }

        /// <summary>
        /// Function to write XML File Contents
        /// </summary>
        /// <param name="sFilePath">File Path For xml File</param>
        /// <param name="sText">Text which needs to be saved to the file</param>
        public void WriteFiles(string sFilePath, string sText)
        {
            // File.CreateText truncates an existing file or creates a new one and writes UTF-8
            // text.
            using (StreamWriter sw = File.CreateText(sFilePath))
            {
                sw.Write(sText);
                sw.Close();
            }

        }

        /// <summary>
        /// Runs on the UI thread, so it can set the controls directly; each reported value is one
        /// of 40, 60, 80 or 100.
        /// </summary>
        private void oWorkerThread_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
            lblShowText.Text = e.ProgressPercentage + " %";
        }

        /// <summary>
        /// Function to update percenatge no on progress bar under actual control containing thread
        /// </summary>
        /// <param name="nCurrentPage">No of page being processed</param>
        public void updateProgress(int nCurrentPage)
        {
            // Marshals the call to the UI thread when called from another thread, and blocks that
            // thread until ShowProgress has run.
            if (this.InvokeRequired)
            {
                UpdateUICallBack d = new UpdateUICallBack(ShowProgress);
                object[] param = { nCurrentPage };
                this.Invoke(d, param);
            }
            else
            {
                ShowProgress(nCurrentPage);
            }
        }

        /// <summary>
        /// Function to Update Progress
        /// </summary>
        /// <param name="nCurrentPage">Current Page Count</param>
        public void ShowProgress(int nCurrentPage)
        {
            if (!UserIntrrupt)
            {
                // Integer percentage of pages done, for example page 3 of 12 gives 300 / 12 = 25.
                // A result of 0 leaves the bar where it is, since its minimum is 1, but the text
                // still shows "0 %".
                nCurrentPercent = ((nCurrentPage * 100) / nNumberOfPages);
                if (nCurrentPercent != 0)
                    progressBar1.Value = nCurrentPercent;
                lblShowText.Text = nCurrentPercent + " %";
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancellation is cooperative. The stage that is running finishes, and the next stage
            // check then sets e.Cancel.
            UserIntrrupt = true;
            if (oWordXML != null)
                oWordXML.USER_Intrupted = true;
            oWorkerThread.CancelAsync();
        }

        public void updatelblProgress(int nCurrentFlag)
        {
            // Acts only when called off the UI thread, so a call from the UI thread or after
            // cancellation changes nothing. Invoke blocks the worker until the label is shown.
            if (this.InvokeRequired && !UserIntrrupt)
            {
                UpdateUILables d = new UpdateUILables(ShowlblProgress);
                object[] param = { nCurrentFlag };
                this.Invoke(d, param);
            }
        }

        public void ShowlblProgress(int nCurrentFlag)
        {
            // Only flags 3, 4, 5 and 7 reveal a label; 1, 2 and 6 and any unknown value do
            // nothing.
            switch (nCurrentFlag)
            {
                case 1:
                    break;
                case 2:
                    break;
                case 3:
                    frmFinishProgress_lblCreatingFolders.Visible = true;
                    break;
                case 4:
                    frmFinishProgress_lblCopyingFiles.Visible = true;
                    break;
                case 5:
                    frmFinishProgress_lblCopyingImages.Visible = true;
                    break;
                case 6:
                    break;
                case 7:
                    frmFinishProgress_lblGeneratingSettings.Visible = true;
                    break;
            }

        }
        #endregion

       #region Publish



        /// <summary>
        /// Runs on the UI thread after DoWork ends. An error takes priority over cancellation, and
        /// both lead to ErrorProcessing.
        /// </summary>
        private void oWorkerThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            frmMain objFrmMain = ((frmMain)(this.MdiParent));

            if (e.Error == null && !e.Cancelled)
            {
                Processing();
            }
            else
            {
                if (e.Error != null)
                {
                    MessageBox.Show(e.Error.Message.ToString(), "Error", MessageBoxButtons.OK);

                    if (oWorkerThread.IsBusy)
                        oWorkerThread.CancelAsync();
                    ErrorProcessing();
                }
                else
                {
                    if (e.Cancelled)
                    {
                        MessageBox.Show("Publish Cancelled");
                        ErrorProcessing();
                    }
                }
            }
        }

        /// <summary>
        /// Function to open finishing form
        /// after all processing has completed
        /// </summary>
        public void Processing()
        {
            // Deletes the zoom temp folder, restores the menu and disposes the worker before
            // opening the finish form as another child of the same MDI parent; this form is not
            // closed here.
            deleteFiles();
            if (MdiParent.MainMenuStrip.Enabled == false)
                MdiParent.MainMenuStrip.Enabled = true;
            oWorkerThread.Dispose();
            frmFinish objFrmFinish = new frmFinish();
     
            objFrmFinish.MdiParent = this.MdiParent;
            objFrmFinish.Show();
        }

        /// <summary>
        /// Function to close the form after an error or cancellation
        /// </summary>
        public void ErrorProcessing()
        {
            // Performs the same cleanup as Processing and then closes this form instead of opening
            // the finish form.
            deleteFiles();
            if (MdiParent.MainMenuStrip.Enabled == false)
                MdiParent.MainMenuStrip.Enabled = true;
            oWorkerThread.Dispose();
            Close();
        }

        public void deleteFiles()
        {
            // Deleting the zoom-image temp folder is the only cleanup both completion paths share.
            clsDirectoryDeletion.DirectoryDelete(clsFolderSettings.sZoomImagesTempFilePath.ToString());
        }

        #endregion #Publish

        #region Item based Functions

        #region Show Messages

        /// <summary>
        /// to show abort or retry messages
        /// </summary>
        /// <param name="sText"> sText for message</param>
        /// <returns></returns>
        private Utils.MessageBoxExLib.MessageBoxEx ShowMessageBoxLanguage(string sText)
        {
            //Set MessageBoxEx buttons
            Utils.MessageBoxExLib.MessageBoxExButton OkButton1 = new Utils.MessageBoxExLib.MessageBoxExButton();
            // Builds but does not show a localized message box with a single OK button that also
            // acts as its cancel button; showing it is left to the caller.
            OkButton1.Value = "0";
            OkButton1.Text = objLanguage.GetLangMessageId("MSG_OK", clsLanguageSetting.LangSelect.ToString());
            OkButton1.IsCancelButton = true;
            //create a MessageBoxEx control 
            Utils.MessageBoxExLib.MessageBoxEx Msgbox1 = Utils.MessageBoxExLib.MessageBoxExManager.CreateMessageBox(null);
            Msgbox1.Caption = objLanguage.GetLangMessageId("MSG_INFORMATION", clsLanguageSetting.LangSelect.ToString()).ToString();
            Msgbox1.Text = sText;
            Msgbox1.Icon = Utils.MessageBoxExLib.MessageBoxExIcon.Stop;
            Msgbox1.AddButton(OkButton1);
            return Msgbox1;
        }
        #endregion

        #endregion #Item based Functions

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container's components and then lets the base form release its
            // own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.frmFinishProgress_lblGeneratingSettings = new System.Windows.Forms.Label();
            this.frmFinishProgress_lblCopyingImages = new System.Windows.Forms.Label();
            this.frmFinishProgress_lblCreatingFolders = new System.Windows.Forms.Label();
            this.frmFinishProgress_lblCopyingFiles = new System.Windows.Forms.Label();
            this.lblShowText1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.frmFinishProgress_lblGeneratingZoomImages = new System.Windows.Forms.Label();
            this.frmFinishProgress_lblGeneratingImages = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblShowText = new System.Windows.Forms.Label();
            this.lbl23 = new System.Windows.Forms.Label();
            this.lbl2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(90, 31);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(559, 23);
            this.progressBar1.TabIndex = 6;
            this.progressBar1.UseWaitCursor = true;
            // 
            // frmFinishProgress_lblGeneratingSettings
            // 
            this.frmFinishProgress_lblGeneratingSettings.AutoSize = true;
            this.frmFinishProgress_lblGeneratingSettings.Font = new System.Drawing.Font("Verdana", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.frmFinishProgress_lblGeneratingSettings.ForeColor = System.Drawing.Color.Black;
            this.frmFinishProgress_lblGeneratingSettings.Location = new System.Drawing.Point(88, 134);
            this.frmFinishProgress_lblGeneratingSettings.Name = "frmFinishProgress_lblGeneratingSettings";
            this.frmFinishProgress_lblGeneratingSettings.Size = new System.Drawing.Size(148, 13);
            this.frmFinishProgress_lblGeneratingSettings.TabIndex = 5;
            this.frmFinishProgress_lblGeneratingSettings.Text = "Generating Settings...";
            this.frmFinishProgress_lblGeneratingSettings.UseWaitCursor = true;
            this.frmFinishProgress_lblGeneratingSettings.Visible = false;
            // 
            // frmFinishProgress_lblCopyingImages
            // 
            this.frmFinishProgress_lblCopyingImages.AutoSize = true;
            this.frmFinishProgress_lblCopyingImages.Font = new System.Drawing.Font("Verdana", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.frmFinishProgress_lblCopyingImages.ForeColor = System.Drawing.Color.Black;
            this.frmFinishProgress_lblCopyingImages.Location = new System.Drawing.Point(88, 111);
            this.frmFinishProgress_lblCopyingImages.Name = "frmFinishProgress_lblCopyingImages";
            this.frmFinishProgress_lblCopyingImages.Size = new System.Drawing.Size(124, 13);
            this.frmFinishProgress_lblCopyingImages.TabIndex = 4;
            this.frmFinishProgress_lblCopyingImages.Text = "Copying Images...";
            this.frmFinishProgress_lblCopyingImages.UseWaitCursor = true;
            this.frmFinishProgress_lblCopyingImages.Visible = false;
            // 
            // frmFinishProgress_lblCreatingFolders
            // 
            this.frmFinishProgress_lblCreatingFolders.AutoSize = true;
            this.frmFinishProgress_lblCreatingFolders.Font = new System.Drawing.Font("Verdana", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.frmFinishProgress_lblCreatingFolders.ForeColor = System.Drawing.Color.Black;
            this.frmFinishProgress_lblCreatingFolders.Location = new System.Drawing.Point(88, 65);
            this.frmFinishProgress_lblCreatingFolders.Name = "frmFinishProgress_lblCreatingFolders";
            this.frmFinishProgress_lblCreatingFolders.Size = new System.Drawing.Size(127, 13);
            this.frmFinishProgress_lblCreatingFolders.TabIndex = 2;
            this.frmFinishProgress_lblCreatingFolders.Text = "Creating Folders...";
            this.frmFinishProgress_lblCreatingFolders.UseWaitCursor = true;
            this.frmFinishProgress_lblCreatingFolders.Visible = false;
            // 
            // frmFinishProgress_lblCopyingFiles
            // 
            this.frmFinishProgress_lblCopyingFiles.AutoSize = true;
            this.frmFinishProgress_lblCopyingFiles.Font = new System.Drawing.Font("Verdana", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.frmFinishProgress_lblCopyingFiles.ForeColor = System.Drawing.Color.Black;
            this.frmFinishProgress_lblCopyingFiles.Location = new System.Drawing.Point(88, 88);
            this.frmFinishProgress_lblCopyingFiles.Name = "frmFinishProgress_lblCopyingFiles";
            this.frmFinishProgress_lblCopyingFiles.Size = new System.Drawing.Size(106, 13);
            this.frmFinishProgress_lblCopyingFiles.TabIndex = 1;
            this.frmFinishProgress_lblCopyingFiles.Text = "Copying Files...";
            this.frmFinishProgress_lblCopyingFiles.UseWaitCursor = true;
            this.frmFinishProgress_lblCopyingFiles.Visible = false;
            // 
            // lblShowText1
            // 
            this.lblShowText1.AutoSize = true;
            this.lblShowText1.BackColor = System.Drawing.SystemColors.Control;
            this.lblShowText1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblShowText1.ForeColor = System.Drawing.Color.FromArgb(50, 68, 82);
            this.lblShowText1.Location = new System.Drawing.Point(443, 110);
            this.lblShowText1.Name = "lblShowText1";
            this.lblShowText1.Size = new System.Drawing.Size(0, 13);
            this.lblShowText1.TabIndex = 7;
            this.lblShowText1.UseWaitCursor = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.frmFinishProgress_lblGeneratingZoomImages);
            this.panel1.Controls.Add(this.frmFinishProgress_lblGeneratingImages);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.lblShowText);
            this.panel1.Controls.Add(this.lblShowText1);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.frmFinishProgress_lblCopyingImages);
            this.panel1.Controls.Add(this.frmFinishProgress_lblCreatingFolders);
            this.panel1.Controls.Add(this.frmFinishProgress_lblCopyingFiles);
            this.panel1.Controls.Add(this.frmFinishProgress_lblGeneratingSettings);
            this.panel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.panel1.Location = new System.Drawing.Point(144, 275);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(738, 267);
            this.panel1.TabIndex = 37;
            this.panel1.UseWaitCursor = true;
            // 
            // frmFinishProgress_lblGeneratingZoomImages
            // 
            this.frmFinishProgress_lblGeneratingZoomImages.AutoSize = true;
            this.frmFinishProgress_lblGeneratingZoomImages.Font = new System.Drawing.Font("Verdana", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.frmFinishProgress_lblGeneratingZoomImages.ForeColor = System.Drawing.Color.Black;
            this.frmFinishProgress_lblGeneratingZoomImages.Location = new System.Drawing.Point(88, 192);
            this.frmFinishProgress_lblGeneratingZoomImages.Name = "frmFinishProgress_lblGeneratingZoomImages";
            this.frmFinishProgress_lblGeneratingZoomImages.Size = new System.Drawing.Size(184, 13);
            this.frmFinishProgress_lblGeneratingZoomImages.TabIndex = 38;
            this.frmFinishProgress_lblGeneratingZoomImages.Text = "Generating Zoom Images...";
            this.frmFinishProgress_lblGeneratingZoomImages.UseWaitCursor = true;
            this.frmFinishProgress_lblGeneratingZoomImages.Visible = false;
            // 
            // frmFinishProgress_lblGeneratingImages
            // 
            this.frmFinishProgress_lblGeneratingImages.AutoSize = true;
            this.frmFinishProgress_lblGeneratingImages.Font = new System.Drawing.Font("Verdana", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.frmFinishProgress_lblGeneratingImages.ForeColor = System.Drawing.Color.Black;
            this.frmFinishProgress_lblGeneratingImages.Location = new System.Drawing.Point(88, 169);
            this.frmFinishProgress_lblGeneratingImages.Name = "frmFinishProgress_lblGeneratingImages";
            this.frmFinishProgress_lblGeneratingImages.Size = new System.Drawing.Size(216, 13);
            this.frmFinishProgress_lblGeneratingImages.TabIndex = 37;
            this.frmFinishProgress_lblGeneratingImages.Text = "Generating Thumbnail Images...";
            this.frmFinishProgress_lblGeneratingImages.UseWaitCursor = true;
            this.frmFinishProgress_lblGeneratingImages.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(50, 68, 82);
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(574, 60);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.TabIndex = 35;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.UseWaitCursor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblShowText
            // 
            this.lblShowText.BackColor = System.Drawing.Color.Transparent;
            this.lblShowText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblShowText.ForeColor = System.Drawing.Color.Black;
            this.lblShowText.Location = new System.Drawing.Point(651, 32);
            this.lblShowText.Name = "lblShowText";
            this.lblShowText.Size = new System.Drawing.Size(37, 21);
            this.lblShowText.TabIndex = 34;
            this.lblShowText.Text = "100%";
            this.lblShowText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblShowText.UseWaitCursor = true;
            // 
            // lbl23
            // 
            this.lbl23.AutoSize = true;
            this.lbl23.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbl23.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lbl23.Location = new System.Drawing.Point(617, 50);
            this.lbl23.Name = "lbl23";
            this.lbl23.Size = new System.Drawing.Size(273, 15);
            this.lbl23.TabIndex = 31;
            this.lbl23.Text = "Your personal digital publishing software ";
            this.lbl23.UseWaitCursor = true;
            // 
            // lbl2
            // 
            this.lbl2.AutoSize = true;
            this.lbl2.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lbl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbl2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lbl2.Location = new System.Drawing.Point(0, 0);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(1084, 230);
            this.lbl2.TabIndex = 30;
            this.lbl2.Text = "Welcome to In House Digital Publishing";
            // 
            // frmFinishProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1020, 659);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Name = "frmFinishProgress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.UseWaitCursor = true;
            this.Load += new System.EventHandler(this.frmFinishProgress_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
