/*
 * Turns the PDF at the path held in the MDI parent's settings into page images and a document
 * description, showing progress until the editor form opens. Load starts a worker thread that runs
 * the steps in order: openPDF reads page count, metadata and the document XML; GenerateImages
 * renders the page images; CheckImageResizing evens out page sizes; processIntialization rewrites
 * the XML and hands it to the parent's current document. The static FLAG records the current stage
 * and decides which label the progress calls touch. A non-empty sMessage means stop, and GoBack
 * then closes the form and deletes the temporary image folders. UI updates from the worker go
 * through Invoke with the delegates below.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Threading;
using System.Configuration;
using ePaper.Class;
using DigitalFlip.Core;
/// show the progress and other information about the document to be uploaded
namespace ePaper
{
    public partial class frmProgressBar : frmBaseForm
    {
        /// <summary>
        /// Stage number from 1 to 4, set just before each stage's first updateProgress;
        /// ShowProgress and UpdateLabelText switch on it. Being static, it is shared by every
        /// instance of the form.
        /// </summary>
        private static int FLAG = 0;
        /// <summary>
        /// Delegates passed to Control.Invoke so that work started on the worker thread runs on the
        /// form's UI thread.
        /// </summary>
        public delegate void BackProcessingMethod();
        public delegate void MyDelegateMethod();
        public delegate void UpdateUICallBack(int nCurrentPage);
        public delegate void UpdateUIText(string sMsg);
        #region Private Variables

        /// <summary>
        /// Page count from the PDF, used for the progress scale and passed to ChangeDocSettings.
        /// </summary>
        private int nNumberOfPages = 0;
        /// <summary>
        /// Page objects from createPages; entry i pairs with the i-th page node of the document
        /// XML. Cleared at the end of processIntialization.
        /// </summary>
        private ArrayList pageImageList = null;
        /// <summary>
        /// Bound to updateProgress in Load and handed to the converter and the resizer, which
        /// report progress through it.
        /// </summary>
        private UpdateUICallBack progressCallBack;
        private Thread m_workerThread = null;
        private PDF2ImageConvertor oPDF2ImageConvertor;
        private clsImageWatermark objWatermark;
        private clsImageResizing oImageResizing;
        IContainer components = null;
        public string sFilePath = string.Empty;
        private string sProducer = string.Empty;
        private string sCreator = string.Empty;
        private string sTitle = string.Empty;
        /// <summary>
        /// Document XML from getXmlRepresentation; calculateLinkSrc rewrites it, and
        /// processIntialization empties it once it has been used.
        /// </summary>
        private string sTemp = string.Empty;
        /// <summary>
        /// Filled by ref by the converter, the resizer and the watermark step; any non-empty text
        /// stops the pipeline.
        /// </summary>
        private string sMessage;
        /// <summary>
        /// Divisor in showProgressBar. For 10 pages it is 10*2+30 = 50, so a count of 25 shows 50%.
        /// </summary>
        public int nMaxProgressValue = 0;
        public int nTotalPages = 0;
        private clsLanguage objLanguage = new clsLanguage();
        /// <summary>
        /// Set to "UserInterrupt" by the Cancel button; DrawText writes the demo text only while
        /// this is empty.
        /// </summary>
        string sMsg = "";
        /// <summary>
        /// Smallest page height and width among the rendered images, used as the resize target.
        /// </summary>
        public int nMinPageHeight = 0;
        public int nMinPageWidth = 0;
        public int counter = 0;
        #endregion
        #region Public Declaration
        /// <summary>
        /// Largest page height and width after any resize, found in processIntialization and passed
        /// to ChangeDocSettings.
        /// </summary>
        int maxPageHeight = 0;
        int maxPageWidth = 0;
        bool IsResized = false;
        #endregion
        public frmProgressBar()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Binds the progress callback, applies the language texts and disables the main menu
        /// (re-enabled in Processing or BackToUpload). It then starts the worker thread;
        /// SetApartmentState must be called before Start.
        /// </summary>
        private void frmProgressBar_Load(object sender, EventArgs e)
        {
            clsLanguage objLanguage = new clsLanguage();

            progressCallBack = new UpdateUICallBack(this.updateProgress);
            objLanguage.FillLanguageText(this, clsLanguageSetting.LangSelect.ToString());
            
            frmProgress_progressBar1.Maximum = 100;
            frmProgress_progressBar1.Minimum = 0;
            // The form must be shown as an MDI child of a frmMain, or this line and the cast below
            // fail.
            this.MdiParent.MainMenuStrip.Enabled = false;
            frmMain objMain = (frmMain)this.MdiParent;
            sFilePath = objMain.oAppSettings.FilePath.ToString();
            m_workerThread = new System.Threading.Thread(this.intializeDoc);
            m_workerThread.Priority = System.Threading.ThreadPriority.BelowNormal;
            m_workerThread.SetApartmentState(System.Threading.ApartmentState.STA);
            m_workerThread.Start();

        }
        /// <summary>
        /// Runs on the worker thread. Sets the export option and both resolutions to fixed values,
        /// then renders the images; if the PDF can't be opened, it returns to the upload step.
        /// </summary>
        public void intializeDoc()
        {
            if (openPDF())
            {
                FLAG = 1;
                // In stage 1, ShowProgress sets the counter to this argument, so the count starts
                // again at 1.
                updateProgress(1);
                frmMain mdiMain = (frmMain)this.MdiParent;
                mdiMain.oAppSettings.ExportOption = "HTML";
                mdiMain.oAppSettings.CurrentImageResolution = 72;
                mdiMain.oAppSettings.NewImageResolution = 72;
                GenerateImages();
            }
            else
            {
                GoBack();
            }
        }

        /// <summary>
        /// Returns true only when the path is valid and every COM call succeeds. An invalid path
        /// returns false with no message; an exception shows its text. The COM object is released
        /// in finally on every path.
        /// </summary>
        public bool openPDF()
        {
            bool openPDF = false;

            bool isValidPath = false;
            AGLPDFServiceLib.AGLPDFDocument oAGLPDFDoc = new AGLPDFServiceLib.AGLPDFDocumentClass();
            try
            {
                isValidPath = clsUtility.IsValidPath(sFilePath);
                if (isValidPath)
                {
                    oAGLPDFDoc.openDocument(sFilePath);
                    // The resolution passed here matches the 72 written into the settings in
                    // intializeDoc.
                    sTemp = oAGLPDFDoc.getXmlRepresentation(72);
                    this.nNumberOfPages = oAGLPDFDoc.getNumPages();
                    this.sProducer = oAGLPDFDoc.getProducer();
                    this.sCreator = oAGLPDFDoc.getCreator();
                    this.sTitle = oAGLPDFDoc.getTitle();
                    oAGLPDFDoc.closeDocument();
                    // Progress scale is two ticks per page plus 30, so 4 pages give 38.
                    if (ePaper.Class.LicenseManager.getInstance().DemoMode == true)
                        nMaxProgressValue = nNumberOfPages * 2 + 30;
                    else
                        
                        nMaxProgressValue = nNumberOfPages * 2 + 30;
                    openPDF = true;
                }

            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message + "\nPlease Retry!");
                openPDF = false;
            }
            finally
            {
                if (System.Runtime.InteropServices.Marshal.IsComObject(oAGLPDFDoc)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oAGLPDFDoc);
            }
            return openPDF;
        }

        /// <summary>
        /// Stage 2. createPages reports each step through progressCallBack and writes any error or
        /// cancellation into sMessage.
        /// </summary>
        public void GenerateImages()
        {
            oPDF2ImageConvertor = new PDF2ImageConvertor();
            sMessage = "";
            FLAG = 2;
            updateProgress(2);
            // A missing PageImageHeight key converts to 0; a value beyond the Int16 range throws.
            int pageHeight = Convert.ToInt16(ConfigurationSettings.AppSettings["PageImageHeight"]);
            pageImageList = oPDF2ImageConvertor.createPages(90, 72, sFilePath, clsFolderSettings.sPageImagesTempFilePath.ToString(), "Page_", progressCallBack, ref sMessage, pageHeight);
            // Resizing runs only if rendering left no message. The second check covers messages
            // from both rendering and resizing, shows the message and returns to upload.
            if (!checkCancellationFlag(sMessage))
            {
                CheckImageResizing(sMessage);
            }
            if (checkCancellationFlag(sMessage))
            {
                MessageBox.Show(sMessage);
                this.GoBack();

            }
        }
        /// <summary>
        /// Any non-empty text counts, whether it is a user cancel or an error message.
        /// </summary>
        public bool checkCancellationFlag(string sMsg)
        {
            bool cancelFlag = false;
            if (sMsg != "")
                cancelFlag = true;
            return cancelFlag;
        }
        /// <summary>
        /// Stage 3. When all pages share one size, nothing is resized. Otherwise the user is asked,
        /// and Yes shrinks the image files to the smallest height and width. Either branch ends in
        /// processIntialization unless a resize error stops it first.
        /// </summary>
        private void CheckImageResizing(String sMsg)
        {
            FLAG = 3;
            updateProgress(3);
            if (sMsg == "")
            {
                frmMain objMDIMain = (frmMain)this.MdiParent;
                ArrayList heights = new ArrayList();
                ArrayList widths = new ArrayList();
                for (int i = 0; i < pageImageList.Count; i++)
                {
                    heights.Add(((Page)pageImageList[i]).Height);
                    widths.Add(((Page)pageImageList[i]).Width);

                }

                // Example: pages of 800x600 and 820x600 give a minimum height of 800 and a maximum
                // of 820, so the sizes differ and the question is asked.
                nMinPageHeight = getMin(heights);
                nMinPageWidth = getMin(widths);
                int nMaxPageHeight = getMax(heights);
                int nMaxPageWidth = getMax(widths);
                if (nMaxPageHeight == nMinPageHeight && nMaxPageWidth == nMinPageWidth)
                {
                    if (ePaper.Class.LicenseManager.getInstance().DemoMode == true)
                        DrawText();
                    objMDIMain.oAppSettings.RequiredResize = false;
                    processIntialization();
                }
                else
                {
                    if (pageImageList.Count > 1)
                    {
                        string resizeConfirmationMessage = objLanguage.GetLangMessageId("MSG_PDF_RESIZE", clsLanguageSetting.LangSelect.ToString()).ToString(); ;
                        Utils.MessageBoxExLib.MessageBoxExButton NoButton = new Utils.MessageBoxExLib.MessageBoxExButton();
                        NoButton.Value = "0";
                        NoButton.Text = objLanguage.GetLangMessageId("MSG_NO", clsLanguageSetting.LangSelect.ToString());
                        NoButton.IsCancelButton = true;
                        Utils.MessageBoxExLib.MessageBoxExButton YesButton = new Utils.MessageBoxExLib.MessageBoxExButton();
                        YesButton.Value = "1";
                        YesButton.Text = objLanguage.GetLangMessageId("MSG_YES", clsLanguageSetting.LangSelect.ToString());
                        Utils.MessageBoxExLib.MessageBoxEx resizeConfirmDialog = Utils.MessageBoxExLib.MessageBoxExManager.CreateMessageBox(null);
                        resizeConfirmDialog.Caption = objLanguage.GetLangMessageId("MSG_INFORMATION", clsLanguageSetting.LangSelect.ToString()).ToString(); ;
                        resizeConfirmDialog.Text = resizeConfirmationMessage;
                        resizeConfirmDialog.Icon = Utils.MessageBoxExLib.MessageBoxExIcon.Question;
                        resizeConfirmDialog.AddButton(YesButton);
                        resizeConfirmDialog.AddButton(NoButton);
                        // Show returns the Value of the chosen button: "1" for Yes, "0" for No.
                        String sChoice = resizeConfirmDialog.Show();
                        if (sChoice == "1")
                        {
                            objMDIMain.oAppSettings.RequiredResize = true;
                            oImageResizing = new clsImageResizing();
                            // Resizes the image files in the temporary page folder, reporting
                            // through the callback and leaving any error in sMessage.
                            oImageResizing.resizeImages(nMinPageHeight, nMinPageWidth, progressCallBack, ref sMessage, clsFolderSettings.sPageImagesTempFilePath.ToString());
                            // A failed resize leaves its message for generateImages to show.
                            if (checkCancellationFlag(sMessage))
                                return;
                            IsResized = true;
                            // The page XML and links take the resized size.
                            foreach (Page oPage in pageImageList)
                            {
                                // The new sizes must be set before calculateLinkSrc, which scales
                                // the link rectangles to these values.
                                oPage.Height = nMinPageHeight;
                                oPage.Width = nMinPageWidth;
                            }
                        }
                        if (ePaper.Class.LicenseManager.getInstance().DemoMode == true)
                            DrawText();
                        objMDIMain.oAppSettings.RequiredResize = true;
                        processIntialization();
                    }
                }
            }
            else
            {
                GoBack();
            }
        }

        /// <summary>
        /// Demo mode only: moves the progress bar on, then writes demo text onto the page images in
        /// the temporary folder. If Cancel was pressed (sMsg set), it returns to upload instead.
        /// </summary>
        public void DrawText()
        {
            if (sMsg == "")
            {// Demo Mode
                // With a scale of 100 and a count of 80, stage 3's ShowProgress first adds one, so
                // the bar shows 81%.
                nMaxProgressValue = 100;
                nTotalPages = 80;
                updateProgress(nTotalPages);
                objWatermark = new clsImageWatermark();
                objWatermark.writeDemoText(ref sMessage, 0, clsFolderSettings.sPageImagesTempFilePath.ToString());
                if (checkCancellationFlag(sMessage))
                {
                    GoBack();
                }

            }
            else
            {
                GoBack();
            }
        }

        /// <summary>
        /// Stage 4. Scales link rectangles, adds a customtoc element, writes each image's size into
        /// its page node, records the largest size, and stores everything in the parent's current
        /// document before DoWork opens the editor.
        /// </summary>
        private void processIntialization()
        {

            FLAG = 4;
            updateProgress(4);
            // Must run before pageImageList is cleared, because changedSourceRect reads the image
            // sizes from it.
            sTemp = calculateLinkSrc(sTemp);
            //getting MDI object
            frmMain mdiMain = (frmMain)this.MdiParent;

            XmlDocument oDocTemp = new XmlDocument();
            // modify it with custom toc and change image dimensions in page showing
            oDocTemp.LoadXml(sTemp);
            XmlNode node = oDocTemp.CreateNode(XmlNodeType.Element, "customtoc", null);
            XmlAttribute attField = oDocTemp.CreateAttribute("pname");
            attField.Value = "customtoc";
            node.Attributes.Append(attField);

            oDocTemp.DocumentElement.AppendChild(node);
            // The new customtoc element has no children, so this list is empty.
            XmlNodeList customtocNodes = oDocTemp.DocumentElement["customtoc"].SelectNodes("customtoc");
            XmlNodeList pageNodes = oDocTemp.DocumentElement["pages"].SelectNodes("page");

            // Indexes pageImageList by page node position, so there must be at least as many
            // images as page nodes.
            for (int i = 0; i < pageNodes.Count; i++)
            {
                // Adds a src attribute; no value is set for it here.
                pageNodes[i].Attributes.Append(oDocTemp.CreateAttribute("src"));
                int height = ((Page)pageImageList[i]).Height;
                int width = ((Page)pageImageList[i]).Width;
                pageNodes[i].Attributes["width"].Value = width.ToString();
                pageNodes[i].Attributes["height"].Value = height.ToString();
                if (height > maxPageHeight)
                    maxPageHeight = height;
                if (width > maxPageWidth)
                    maxPageWidth = width;
            }

            // generate guid for this paper....
            string sGuid = genreateGUID();

            // GUID, file name and length, largest page size, page count, page and TOC nodes, title
            // and resolution go into the current document.
            mdiMain.currentDocument.ChangeDocSettings(sGuid, new FileInfo(sFilePath).Name, new FileInfo(sFilePath).Length, maxPageHeight, maxPageWidth, 
                nNumberOfPages, pageNodes, customtocNodes, 
                "MimeLio", "TORSATOR", sTitle, 1, 72);
            mdiMain.currentDocument.intializeSkinSettings();
            pageImageList.Clear();
            sTemp = "";

            DoWork();
            
        }

        /// <summary>
        /// For each page, reads the old width and height from the XML and rescales every link's
        /// sourcerect to that page's image size. nPageCounter keeps the page's position so the
        /// matching Page entry can be found.
        /// </summary>
        public string calculateLinkSrc(string sDocXML)
        {
            XmlDocument oDocTemp = new XmlDocument();
            oDocTemp.LoadXml(sDocXML);
            string[] oSourceRect;
            int nPageCounter = 0;
            int nOldPageHeight = 0;
            int nOldPageWidth = 0;
            XmlNodeList oPageSetNodes = oDocTemp.DocumentElement["pages"].SelectNodes("page");
            foreach (XmlNode page in oPageSetNodes)
            {
                nOldPageHeight = Convert.ToInt32(page.Attributes["height"].Value);
                nOldPageWidth = Convert.ToInt32(page.Attributes["width"].Value);
                if (page.SelectNodes("links/link").Count > 0)// if links exists
                {
                    foreach (XmlNode link in page.SelectNodes("links/link"))
                    {
                        oSourceRect = link.Attributes.GetNamedItem("sourcerect").Value.Split(' ');
                        link.Attributes.GetNamedItem("sourcerect").Value = changedSourceRect(oSourceRect, nOldPageHeight, nOldPageWidth, nPageCounter);
                    }
                }
                nPageCounter++;
            }
            return oDocTemp.InnerXml;
        }
        /// <summary>
        /// Scales x and width by image width over old width, and y and height by the height ratio,
        /// with integer division. Example: image width 800, old width 612, x 306 gives 800*306/612
        /// = 400. An old size of 0 throws DivideByZeroException.
        /// </summary>
        public string changedSourceRect(string[] oSourceRect, int nOldHeight, int nOldWidth, int nPageNum)
        {
            int nx = ((Page)pageImageList[nPageNum]).Width * Convert.ToInt32(oSourceRect[0]) / nOldWidth;
            int ny = ((Page)pageImageList[nPageNum]).Height * Convert.ToInt32(oSourceRect[1]) / nOldHeight;
            int nw = ((Page)pageImageList[nPageNum]).Width * Convert.ToInt32(oSourceRect[2]) / nOldWidth;
            int nh = ((Page)pageImageList[nPageNum]).Height * Convert.ToInt32(oSourceRect[3]) / nOldHeight;

            return nx.ToString() + ' ' + ny.ToString() + ' ' + nw.ToString() + ' ' + nh.ToString();
        }

        /// <summary>
        /// Makes a 32-character hex GUID. In demo mode the character at index 5 is forced to "1",
        /// for example "abcde7…" becomes "abcde1…". Otherwise GUIDs are drawn again until that
        /// character is not "1", so that position alone separates demo output.
        /// </summary>
        public string genreateGUID()
        {
            // generate guid for this paper....
            string sGuid = Guid.NewGuid().ToString("N");
            if (ePaper.Class.LicenseManager.getInstance().DemoMode == true)
            {
                sGuid = sGuid.Substring(0, 5) + "1" + sGuid.Substring(6, sGuid.Length - 6);
            }
            else
            {
                if (sGuid.Substring(5, 1).ToString() == "1")
                {
                    // make new guid.....
                    do
                    {
                        sGuid = Guid.NewGuid().ToString("N");
                    } while (sGuid.Substring(5, 1).ToString() == "1");
                }
            }

            return sGuid;
        }
        /// <summary>
        /// Starts at 99999999, so an empty list returns 99999999.
        /// </summary>
        private int getMin(ArrayList myArray)
        {
            int minValue = 99999999;

            foreach (int item in myArray)
                if (item < minValue)
                    minValue = item;

            return minValue;
        }


        /// <summary>
        /// Starts at 0, so an empty list, or one with only negative values, returns 0.
        /// </summary>
        private int getMax(ArrayList myArray)
        {
            int maxValue = 0;

            foreach (int item in myArray)
                if (item > maxValue)
                    maxValue = item;

            return maxValue;
        }
        /// <summary>
        /// Forwards the text to UpdateLabelText only when called from a thread other than the UI
        /// thread; a call on the UI thread does nothing.
        /// </summary>
        public void ProgressMsg(string sMsg)
        {
            if (this.InvokeRequired)
            {
                UpdateUIText objText = new UpdateUIText(UpdateLabelText);
                this.Invoke(objText, new object[] { sMsg });
            }
        }
        /// <summary>
        /// Resets the bar and the percentage and hides the stage labels, then writes the text into
        /// the label chosen by FLAG. Stage 1 text goes to the page image label and stage 4 text to
        /// the initializing label.
        /// </summary>
        public void UpdateLabelText(string sMsg)
        {
            frmProgress_progressBar1.Value = 0;
            frmProgress_lblExtractingPDF.Visible = false;
            frmProgress_lblGeneratingPageImage.Visible = false;
            frmProgress_lblGeneratingThumbnail.Visible = false;
            frmProgress_lblGeneratingZoom.Visible = false;
            frmProgress_lblGeneratingThumbnail.Visible = false; ;
            frmProgress_lblIntializingValue.Visible = false;
            lblProgressPercent.Text = "";
            switch (FLAG)
            {
                case 1:
                    frmProgress_lblGeneratingPageImage.Text = sMsg;
                    break;
                case 2:
                    frmProgress_lblGeneratingThumbnail.Text = sMsg;
                    break;
                case 3:
                    frmProgress_lblGeneratingZoom.Text = sMsg;
                    break;
                case 4:
                    frmProgress_lblIntializingValue.Text = sMsg;
                    break;
            }
        }

        /// <summary>
        /// Marshals to ShowProgress when called from the worker; a call on the UI thread changes
        /// nothing.
        /// </summary>
        public void updateProgress(int nCurrentPage)
        {
            if (this.InvokeRequired)
            {
                UpdateUICallBack objText = new UpdateUICallBack(ShowProgress);
                this.Invoke(objText, new object[] { nCurrentPage });
            }
        }
        /// <summary>
        /// Stage 1 sets the count to the argument. Stages 2 to 4 ignore the argument and add one,
        /// so a converter report of page 5 still moves the count by one.
        /// </summary>
        public void ShowProgress(int nCurrentPage)
        {
             
            switch (FLAG)
            {
                case 1:
                    nTotalPages = nCurrentPage;
                    showProgressBar(nTotalPages);
                    frmProgress_lblExtractingPDF.Visible = true;
                    break;
                case 2:
                    nTotalPages++;
                    showProgressBar(nTotalPages);
                    frmProgress_lblGeneratingPageImage.Visible = true;
                    break;
                case 3:
                    nTotalPages++;
                    showProgressBar(nTotalPages);
                    frmProgress_lblGeneratingThumbnail.Visible = true;
                    break;
                case 4:
                    nTotalPages++;
                    showProgressBar(nTotalPages);
                    frmProgress_lblIntializingValue.Visible = true;
                    break;
            }
        }
        public void showProgressBar(int nCurrentPage)
        {
            // Integer percentage, for example 25*100/50 = 50. A result above the bar's Maximum of
            // 100 throws ArgumentOutOfRangeException.
            frmProgress_progressBar1.Value = nCurrentPage * 100 / nMaxProgressValue;
            lblProgressPercent.Text = frmProgress_progressBar1.Value.ToString() + " %";
            counter++;
        }
        /// <summary>
        /// Invoke blocks the worker until Processing has finished on the UI thread.
        /// </summary>
        public void DoWork()
        {
            if (this.InvokeRequired)
            {
                MyDelegateMethod objProcessing = new MyDelegateMethod(Processing);
                this.Invoke(objProcessing);
            }
        }
        /// <summary>
        /// Re-enables the main menu and opens frmCreateEmag as a child of the same MDI parent; this
        /// form stays open.
        /// </summary>
        public void Processing()
        {
            if(this.MdiParent.MainMenuStrip.Enabled==false)
             this.MdiParent.MainMenuStrip.Enabled = true;
            frmCreateEmag objCreateTool = new frmCreateEmag();
            objCreateTool.MdiParent = this.MdiParent;
            objCreateTool.Show();
        }
        /// <summary>
        /// Runs BackToUpload on the UI thread when called from the worker.
        /// </summary>
        public void GoBack()
        {
            if (this.InvokeRequired)
            {
                BackProcessingMethod objBackProcessing = new BackProcessingMethod(BackToUpload);
                this.Invoke(objBackProcessing);
            }

        }
        /// <summary>
        /// Stops the worker if it is still running, re-enables the menu and closes the form. It
        /// then deletes the temporary page image and resized image folders, ignoring any error from
        /// the deletion.
        /// </summary>
        public void BackToUpload()
        {

            if (m_workerThread.IsAlive)
            {
                m_workerThread.Abort();
            }
            if (this.MdiParent.MainMenuStrip.Enabled == false)
                this.MdiParent.MainMenuStrip.Enabled = true;
            this.Close();
            frmMain frmMain = new frmMain();
            try
            {
                clsDirectoryDeletion.DirectoryDelete(clsFolderSettings.sPageImagesTempFilePath.ToString());
                clsDirectoryDeletion.DirectoryDelete(clsFolderSettings.sResizedImagesPath.ToString());
            }
            catch
            {

            }
        }

        /// <summary>
        /// Sets Interupter on the converter and the watermark object, if either has been created,
        /// and sets sMsg so that DrawText skips the demo text.
        /// </summary>
        private void btnCancelProgress_Click(object sender, EventArgs e)
        {
            if (oPDF2ImageConvertor != null)
            {
                oPDF2ImageConvertor.Interupter = true;
            }
            sMsg = "UserInterrupt";
            if (objWatermark != null)
            {
                objWatermark.Interupter = true;
            }
            sMsg = "UserInterrupt";
        }
    }
}
