/*
 * Turns a chosen PDF into page, thumbnail and zoom images plus page XML, showing progress while it
 * works. The Load handler starts a below-normal-priority STA worker thread that runs intializeDoc
 * → openPDF → generateImages → generateZoomSWFImages → checkImageResizing → processIntialization →
 * DoWork, and DoWork hands control back to the UI thread to copy files and open frmCreateEmag. The
 * worker never touches controls directly: it sets the static FLAG to the current stage and calls
 * updateProgress, which Invokes showProgress on the UI thread. Cancellation and errors travel
 * through the static IsInterupt and the sMessage string, and any stage that sees them calls
 * goBack, which Invokes backToUpload to stop the worker, delete the preview folder and close the
 * form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using System.IO;
using System.Collections;
using System.Threading;
using System.Configuration;
using System.Xml;
using DigitalFlip.Core;
using ePaper.Class;

namespace ePaper
{
    public partial class frmProcessPDF : frmBaseForm
    {
        /// <summary>
        /// Page count read by openPDF; later passed to SWFTools and into the document settings.
        /// </summary>
        int nNumberOfPages = 0;
        /// <summary>
        /// Current pipeline stage (1 to 5), written by the worker before each updateProgress call
        /// and read on the UI thread by showProgress to choose which counter step and label to
        /// show.
        /// </summary>
        private static int FLAG = 0;
        /// <summary>
        /// Raised by the Cancel button, by checkCancellationFlag or by a failed SWF conversion; the
        /// stage loops test it, and backToUpload resets it to false so the next run starts clear.
        /// </summary>
        private static bool IsInterupt = false;
        /// <summary>
        /// nMaxProgressValue is the denominator of the progress percentage and nTotalPages the
        /// running numerator; the min and max sizes come from the rendered page images.
        /// </summary>
        int nMinPageHeight = 0, nMinPageWidth = 0, nMaxProgressValue = 0, nTotalPages = 0, counter = 0, maxPageHeight = 0, maxPageWidth = 0;
        /// <summary>
        /// sTemp carries the PDF's XML representation from openPDF to processIntialization;
        /// sMessage is passed by ref into the converters, and any non-empty value means an error or
        /// a cancellation.
        /// </summary>
        string sFilePath = string.Empty, sProducer = string.Empty, sCreator = string.Empty, sTitle = string.Empty, sTemp = string.Empty,
            sMessage = string.Empty, sMsg = string.Empty;
        string DOCID = string.Empty;
        string ImagesPath = string.Empty;
        /// <summary>
        /// Lists of Page objects returned by the converter; pageImageList is indexed in the same
        /// order as the page nodes of the XML in sTemp.
        /// </summary>
        ArrayList pageImageList, thumbImageList;
        clsBookmark objExtractBookmark;
        public delegate void MyDelegateMethod();
        public delegate void UpdateUIText(string sMsg);
        public delegate void UpdateUICallBack(int nCurrentPage);

        /// <summary>
        /// Passed to each converter so that per-page progress reports from the worker thread go
        /// through updateProgress and its Invoke.
        /// </summary>
        UpdateUICallBack progressCallBack;
        Panel panel4;
        Label frmProgress_lblAnalyzingPDF;
        Button btnCancelProgress;
        Label lblProgressPercent;
        ProgressBar frmProgress_progressBar1;
        Label frmProgress_lblGeneratingPageImage;
        Label frmProgress_lblGeneratingThumbnail;
        Label frmProgress_lblIntializingValue;
        Label frmProgress_lblGeneratingZoom;
        Label frmProgress_lblExtractingPDF;
        Label frmProgress_lblGeneratingThumb;
        Thread workerThread;
        /// <summary>
        /// Set once the user accepts resizing the page images to the smallest size.
        /// </summary>
        bool IsResized = false;
        SWFTools objSWFTools;
        
        DigitalFlip.Core.PDF2ImageConvertor oPDF2ImageConvertor;
        clsImageWatermark objWatermark; 
        clsImageResizing oImageResizing;
        clsLanguage objLanguage;
        frmMain objFrmMain;

        public frmProcessPDF()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Everything the worker uses (helpers, callback, DOCID, file path) is created here before
        /// the thread starts. MdiParent must be a frmMain, or the cast throws. The main menu stays
        /// disabled until Processing or backToUpload enables it again.
        /// </summary>
        private void frmProcessPDF_Load(object sender, EventArgs e)
        {
            pdftron.PDFNet.Initialize("YOUR_PDFNET_LICENSE_KEY");

            objWatermark = new clsImageWatermark();
            oImageResizing = new clsImageResizing();
            objLanguage = new clsLanguage(); 
            objSWFTools = new SWFTools();
            objExtractBookmark = new clsBookmark();
            progressCallBack = new UpdateUICallBack(updateProgress);
            objLanguage.FillLanguageText(this, clsLanguageSetting.LangSelect.ToString());
            
            // The GUID names this run's preview folder, so ImagesPath is unique per conversion.
            DOCID = genreateGUID();
            ImagesPath = clsFolderSettings.sPreviewPath + "\\" + DOCID + "\\";

            // A 0–100 range matches the whole percentages that showProgressBar computes.
            frmProgress_progressBar1.Maximum = 100;
            frmProgress_progressBar1.Minimum = 0;
            MdiParent.MainMenuStrip.Enabled = false;
            objFrmMain = (frmMain)this.MdiParent;
            
            sFilePath = objFrmMain.oAppSettings.FilePath.ToString();
            
            // The whole pipeline runs on this thread; it is set to STA before Start because it
            // creates COM objects, and every UI change from it goes through Invoke.
            workerThread = new Thread(intializeDoc);
            workerThread.Priority = ThreadPriority.BelowNormal;
            workerThread.SetApartmentState(ApartmentState.STA);
            workerThread.Start();
        }

        #region NewCode
        /// <summary>
        /// Worker entry point. On a successful open it sets the export option and default
        /// introduction page and continues to image generation; on a failed open it goes straight
        /// back through goBack.
        /// </summary>
        public void intializeDoc()
        {
            if(openPDF())
            {
                // Stage 1: showProgress sets nTotalPages to 1 here, so with 10 pages
                // (nMaxProgressValue 60) the bar shows 100 / 60 = 1 %.
                FLAG = 1; updateProgress(1);
                objFrmMain.oAppSettings.ExportOption = "HTML";
                objFrmMain.oAppSettings.IsDefaultIntroductionPage=true;  
                generateImages();
            }
            else
                goBack();
        }

        /// <summary>
        /// Returns true only when the path is valid, the PDF opens and has at least two pages, and
        /// its XML and metadata are read. An invalid path returns false with no message; exceptions
        /// show a message and also return false.
        /// </summary>
        public bool openPDF()
        {
            bool status = false;
            bool sFileAvailable = false;
            AGLPDFServiceLib.AGLPDFDocument oAGLDocument = new AGLPDFServiceLib.AGLPDFDocumentClass();
            try
            {
                sFileAvailable = clsUtility.IsValidPath(sFilePath);
                if (sFileAvailable)
                {
                    oAGLDocument.openDocument(sFilePath);
                    nNumberOfPages = oAGLDocument.getNumPages();
                    // PDFs with zero or one page are rejected with a localized error box; the
                    // early return still runs the finally block that releases the COM object.
                    if (nNumberOfPages <= 1)
                    {
                        string strAlert1 = objLanguage.GetLangMessageId("MSG_LESS_THAN_TWO_PAGE_PDF", clsLanguageSetting.LangSelect.ToString()).ToString();
                        Utils.MessageBoxExLib.MessageBoxExButton button2 = new Utils.MessageBoxExLib.MessageBoxExButton();
                        button2.Value = "0";
                        button2.Text = objLanguage.GetLangMessageId("MSG_OK", clsLanguageSetting.LangSelect.ToString());
                        button2.IsCancelButton = true;

                        Utils.MessageBoxExLib.MessageBoxEx messageBox = Utils.MessageBoxExLib.MessageBoxExManager.CreateMessageBox(null);
                        messageBox.Caption = objLanguage.GetLangMessageId("MSG_ERROR", clsLanguageSetting.LangSelect.ToString()).ToString();
                        messageBox.Text = strAlert1;
                        messageBox.Icon = Utils.MessageBoxExLib.MessageBoxExIcon.Error;
                        messageBox.AddButton(button2);
                        string strAnswer2 = messageBox.Show();
                        return false;
                    }

                    // The XML kept in sTemp holds the pages and customtoc elements that
                    // processIntialization parses later.
                    sTemp = oAGLDocument.getXmlRepresentation(72);
                    sProducer = oAGLDocument.getProducer();
                    sCreator = oAGLDocument.getCreator();
                    sTitle = oAGLDocument.getTitle();
                    oAGLDocument.closeDocument();
                    // The maximum allows three steps per page plus 30; for example 10 pages give
                    // 10 * 3 + 30 = 60.
                    if (ePaper.Class.LicenseManager.getInstance().DemoMode)
                        nMaxProgressValue = nNumberOfPages * 3 + 30;
                    else
                        nMaxProgressValue = nNumberOfPages * 3 + 30;
                    status = true;
                }
            }
            catch (Exception exp)
            {
                // Any failure while opening or reading the document lands here, and the false
                // result sends intializeDoc to goBack.
                MessageBox.Show(exp.Message + "\nPlease Retry!");
                status = false;
            }
            finally
            {
                // Runs on every path, including the early return for short PDFs.
                if (Marshal.IsComObject(oAGLDocument)) Marshal.ReleaseComObject(oAGLDocument);
            }
            return status;
        }
        #endregion

        #region New Image Generation
        /// <summary>
        /// Renders page images, then thumbnails, then zoom SWF pages, and only when sMessage is
        /// still empty goes on to resizing and XML setup. Both render calls share sMessage by ref,
        /// so an error from either is seen by the checks below.
        /// </summary>
        public void generateImages()
        {
            createDirectory();
            
            oPDF2ImageConvertor = new DigitalFlip.Core.PDF2ImageConvertor();
            //Generates the Page Images
            sMessage = "";
            // While FLAG is 2, every callback from createPages adds one step to nTotalPages,
            // whatever page number it reports.
            FLAG = 2;
            // Convert.ToInt16 needs a value that fits in a short; a missing key gives null, which
            // converts to 0.
            int nPageHeight = Convert.ToInt16(ConfigurationSettings.AppSettings["PageImageHeight"]);
            pageImageList = oPDF2ImageConvertor.createPages(90, objFrmMain.oAppSettings.NewImageResolution, sFilePath, clsFolderSettings.sPageImagesTempFilePath.ToString(), "Page_", progressCallBack, ref sMessage, nPageHeight);
            // One extra step marks the end of the page-image stage.
            updateProgress(2);

            //Generates the Thumb Images
            FLAG = 3;
            int nThumbHeight = Convert.ToInt16(ConfigurationSettings.AppSettings["ThumbImageHeight"]);
            // Same render as the page images, with the thumbnail folder, prefix and height, under
            // FLAG 3.
            thumbImageList = oPDF2ImageConvertor.createPages(90, objFrmMain.oAppSettings.NewImageResolution, sFilePath, clsFolderSettings.sThumbImagesTempFilePath.ToString(), "Thumbnail_", progressCallBack, ref sMessage, nThumbHeight);
            updateProgress(3);
            //Generates the Zoom Image
           
            generateZoomSWFImages();
            //Check if the image cancellation flag sMessage has any error message/cancellation flag
            if (!checkCancellationFlag(sMessage))
            {

                // Resizing and watermarking may themselves write sMessage, which is why it is
                // checked again below.
                checkImageResizing(sMessage); //Resizes Image
                processIntialization();
            }
            // Checked after the whole branch, so an error raised during resizing or watermarking
            // is also shown before going back.
            if (checkCancellationFlag(sMessage))
            {
                MessageBox.Show(sMessage);
                goBack();
            }
        }

        /// <summary>
        /// Stage 4: writes the zoom pages as SWF into the DOCID preview folder with the "Zoom_Page"
        /// prefix. A false result from convertAllPages is handled as a user interruption, which
        /// also makes checkImageResizing go back.
        /// </summary>
        public void generateZoomSWFImages()
        {
            FLAG = 4;
            updateProgress(4);
            objSWFTools.NumberOfPages = nNumberOfPages;
            objSWFTools.SubPixels = 2;
            objSWFTools.Quility = 80;
            objSWFTools.OptimizeSWF = objFrmMain.oAppSettings.Optimize;
            if (!objSWFTools.convertAllPages(objFrmMain.oAppSettings.FilePath.ToString(), clsFolderSettings.sPreviewPath + "\\" + DOCID + "\\", false, progressCallBack,"Zoom_Page"))
            {
                sMsg = "UserInterrupt";
                IsInterupt = true;
                goBack();
            }
        }

        /// <summary>
        /// Renders a single zoom page into ImagesPath; oPDF2ImageConvertor exists only after
        /// generateImages has run.
        /// </summary>
        public void generateZoomImage(int PageNumber)
        {
            oPDF2ImageConvertor.createPage(90, 150, objFrmMain.oAppSettings.FilePath.ToString(), ImagesPath, "Zoom_Page_", PageNumber);
        }

        /// <summary>
        /// Compares the smallest and largest page image sizes. If all pages match, no resize is
        /// needed; otherwise the user is asked, and Yes shrinks every page image to the smallest
        /// height and width. For example pages of 800x600 and 780x600 give min 780x600 and max
        /// 800x600, so the prompt appears.
        /// </summary>
        private void checkImageResizing(string sMsg)
        {
            if (!IsInterupt)
            {
                ArrayList arrPageHeightCollection = new ArrayList();
                ArrayList arrPageWidthCollection = new ArrayList();
                for (int iCtr = 0; iCtr < pageImageList.Count; iCtr++)
                {
                    arrPageHeightCollection.Add(((DigitalFlip.Core.Page)pageImageList[iCtr]).Height);
                    arrPageWidthCollection.Add(((DigitalFlip.Core.Page)pageImageList[iCtr]).Width);
                }

                nMinPageHeight = getMin(arrPageHeightCollection);
                nMinPageWidth = getMin(arrPageWidthCollection);

                int nMaxPageHeight = getMax(arrPageHeightCollection);
                int nMaxPageWidth = getMax(arrPageWidthCollection);

                // Both height and width must match; a difference in either one leads to the
                // prompt.
                if ((nMaxPageHeight == nMinPageHeight) && (nMaxPageWidth == nMinPageWidth))
                {
                    if (ePaper.Class.LicenseManager.getInstance().DemoMode)
                        drawText();
                    objFrmMain.oAppSettings.RequiredResize = false;
                }
                else
                {
                    // The question is only asked when more than one page image exists.
                    if (pageImageList.Count > 1)
                    {
                        string strAlert = objLanguage.GetLangMessageId("MSG_PDF_RESIZE", clsLanguageSetting.LangSelect.ToString()).ToString();
                        Utils.MessageBoxExLib.MessageBoxExButton button1 = new Utils.MessageBoxExLib.MessageBoxExButton();
                        button1.Value = "0";
                        button1.Text = objLanguage.GetLangMessageId("MSG_NO", clsLanguageSetting.LangSelect.ToString());
                        button1.IsCancelButton = true;
                        Utils.MessageBoxExLib.MessageBoxExButton button2 = new Utils.MessageBoxExLib.MessageBoxExButton();
                        button2.Value = "1";
                        button2.Text = objLanguage.GetLangMessageId("MSG_YES", clsLanguageSetting.LangSelect.ToString());

                        Utils.MessageBoxExLib.MessageBoxEx messageBox = Utils.MessageBoxExLib.MessageBoxExManager.CreateMessageBox(null);
                        messageBox.Caption = objLanguage.GetLangMessageId("MSG_INFORMATION", clsLanguageSetting.LangSelect.ToString()).ToString();
                        messageBox.Text = strAlert;
                        messageBox.Icon = Utils.MessageBoxExLib.MessageBoxExIcon.Question;
                        messageBox.AddButton(button2);
                        messageBox.AddButton(button1);
                        string strAnswer = messageBox.Show();
                        if (strAnswer == "1")
                        {
                            objFrmMain.oAppSettings.RequiredResize = true;
                            oImageResizing = new clsImageResizing();
                            // All page images are shrunk to the smallest height and width found,
                            // and the rendered list takes that size for the page XML and links.
                            // A failed resize is shown and the form goes back.
                            oImageResizing.resizeImages(nMinPageHeight, nMinPageWidth, progressCallBack, ref sMessage, clsFolderSettings.sPageImagesTempFilePath.ToString());
                            if (checkCancellationFlag(sMessage))
                            {
                                MessageBox.Show(sMessage);
                                goBack();
                            }
                            IsResized = true;
                            // The list entries must take the new size too, because
                            // processIntialization and changedSourceRect read their Height and
                            // Width.
                            foreach (DigitalFlip.Core.Page oPage in pageImageList)
                            {
                                oPage.Height = nMinPageHeight;
                                oPage.Width = nMinPageWidth;
                            }
                        }

                        if (ePaper.Class.LicenseManager.getInstance().DemoMode)
                            drawText();
                        // After the prompt, whichever button was pressed, RequiredResize ends up
                        // true.
                        objFrmMain.oAppSettings.RequiredResize = true;
                    }
                }
            }
            else
            {
                goBack();
            }
        }

        /// <summary>
        /// Demo-mode step: moves the bar to 80 of 100 (80 %) and writes demo text onto the page
        /// images in the temp folder. Because nMaxProgressValue becomes 100, later steps are
        /// measured against 100 instead of the page-based maximum.
        /// </summary>
        public void drawText()
        {
            if (!IsInterupt)
            {
                nMaxProgressValue = 100;
                nTotalPages = 80;
                updateProgress(nTotalPages);
                objWatermark = new clsImageWatermark();
                objWatermark.writeDemoText(ref sMessage, 0, clsFolderSettings.sPageImagesTempFilePath.ToString());
                if(checkCancellationFlag(sMessage))
                    goBack();
            }
            else
                goBack();
        }

        /// <summary>
        /// Stage 5: resets the advertisement settings, rescales link rectangles, appends bookmarks
        /// after the pages element, writes each page's image size into its XML node, and passes
        /// everything to the current document before the word index and the hand-off to the UI
        /// thread.
        /// </summary>
        private void processIntialization()
        {
            FLAG = 5;
            updateProgress(5);
            objFrmMain.oAppSettings.AdvertisementLocation = "Top";
            objFrmMain.oAppSettings.ShowAdvertisement = false;
            objFrmMain.oAppSettings.AdvertisementW = 0;
            objFrmMain.oAppSettings.AdvertisementH = 0;
            objFrmMain.oAppSettings.AdvertisementURL = "";
            objFrmMain.oAppSettings.IntroductionImagePath = clsFolderSettings.sDefaultIntroductionPagePath;

            ArrayList errorPageArray = new ArrayList();

            // This must run before the page nodes get the image sizes below, because it reads the
            // original width and height attributes as the scale it converts from.
            sTemp = calculateLinkSrc(sTemp);
            sTemp = sTemp.Replace("</pages>", "</pages>" + objExtractBookmark.getBookMark(sFilePath, objFrmMain.oAppSettings.ExtractBookmark));

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(sTemp);
            XmlNodeList nlist, nlistPage;
            nlist = doc.DocumentElement["customtoc"].SelectNodes("content");
            nlistPage = doc.DocumentElement["pages"].SelectNodes("page");
            // Page nodes and pageImageList must have the same count and order; a node with no
            // matching image entry throws.
            for (int iCtr = 0; iCtr < nlistPage.Count; iCtr++)
            {
                if (!IsInterupt)
                {
                    nlistPage[iCtr].Attributes.Append(doc.CreateAttribute("src"));
                    int nPageHeight = ((DigitalFlip.Core.Page)pageImageList[iCtr]).Height;
                    int nPageWidth = ((DigitalFlip.Core.Page)pageImageList[iCtr]).Width;
                    nlistPage[iCtr].Attributes["width"].Value = nPageWidth.ToString();
                    nlistPage[iCtr].Attributes["height"].Value = nPageHeight.ToString();

                    if (nPageHeight > maxPageHeight)
                        maxPageHeight = nPageHeight;

                    if (nPageWidth > maxPageWidth)
                        maxPageWidth = nPageWidth;
                }
                else
                {
                    goBack();
                }

            }
            // Passes the file name and size (via FileInfo), the largest page height and width, the
            // page count and the parsed page and content node lists.
            objFrmMain.currentDocument.ChangeDocSettings(DOCID, (new FileInfo(sFilePath)).Name, (new FileInfo(sFilePath)).Length, maxPageHeight, maxPageWidth, nNumberOfPages, nlistPage, nlist, "NorthwindPress", "NWP", this.sTitle, 1, Convert.ToInt16(objFrmMain.oAppSettings.NewImageResolution));
            objFrmMain.currentDocument.intializeSkinSettings();
            // The list is emptied after use, so any later changedSourceRect call would find no
            // pages.
            pageImageList.Clear();
            sTemp = "";
            createWordIndex(objFrmMain.oAppSettings.FilePath.ToString()); //Generates Word Index 
            DoWork();
        }

        /// <summary>
        /// For each page node it reads the original height and width and rewrites every links/link
        /// sourcerect to the size of the matching page image, then returns the whole XML as a
        /// string. nPageNum follows the node order, so it stays aligned with pageImageList.
        /// </summary>
        public string calculateLinkSrc(string sDocXML)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(sDocXML);
            string[] OldSourcePoint;
            int nPageNum = 0, nHeight = 0, nWidth = 0;
            XmlNodeList nlistPage = doc.DocumentElement["pages"].SelectNodes("page");
            foreach (XmlNode node in nlistPage)
            {
                if (!IsInterupt)
                {
                    nHeight = Convert.ToInt32(node.Attributes["height"].Value);
                    nWidth = Convert.ToInt32(node.Attributes["width"].Value);
                    if (node.SelectNodes("links/link").Count > 0)
                    {
                        foreach (XmlNode childnode in node.SelectNodes("links/link"))
                        {
                            OldSourcePoint = childnode.Attributes.GetNamedItem("sourcerect").Value.Split(' ');
                            childnode.Attributes.GetNamedItem("sourcerect").Value = changedSourceRect(OldSourcePoint, nHeight, nWidth, nPageNum);
                        }
                    }
                    nPageNum++;
                }
            }
            return doc.InnerXml;
        }
        //Resizes the source rectangles of the links
        public string changedSourceRect(string[] oSourceRect, int nOldHeight, int nOldWidth, int nPageNum)
        {
            // sourcerect must hold four space-separated integers (x, y, end x, end y); fewer throw
            // IndexOutOfRangeException and non-numbers throw FormatException. Multiplying before
            // dividing keeps integer precision, and the result truncates: "100 200 300 400" on a
            // 612x792 page scaled to 1000x1294 gives 163 326 490 653. A zero original width or
            // height throws DivideByZeroException.
            int nX, nY, nEndX, nEndY;
            nX = (((DigitalFlip.Core.Page)pageImageList[nPageNum]).Width * Convert.ToInt32(oSourceRect[0])) / nOldWidth;
            nY = (((DigitalFlip.Core.Page)pageImageList[nPageNum]).Height * Convert.ToInt32(oSourceRect[1])) / nOldHeight;
            nEndX = (((DigitalFlip.Core.Page)pageImageList[nPageNum]).Width * Convert.ToInt32(oSourceRect[2])) / nOldWidth;
            nEndY = (((DigitalFlip.Core.Page)pageImageList[nPageNum]).Height * Convert.ToInt32(oSourceRect[3])) / nOldHeight;

            return nX.ToString() + " " + nY.ToString() + " " + nEndX.ToString() + " " + nEndY.ToString();
        }
        /// <summary>
        /// Creates the preview folder for this DOCID and the temporary page-image folder, each only
        /// when it does not exist yet.
        /// </summary>
        private void createDirectory()
        {
            if (!Directory.Exists(clsFolderSettings.sPreviewPath + "\\" + DOCID + "\\"))
                Directory.CreateDirectory(clsFolderSettings.sPreviewPath + "\\" + DOCID + "\\");
            if (!Directory.Exists(clsFolderSettings.sPageImagesTempFilePath.ToString()))
                Directory.CreateDirectory(clsFolderSettings.sPageImagesTempFilePath.ToString());
        }

        /// <summary>
        /// Function used for checking the Cancellation Flag
        /// </summary>
        /// <param name="sMsg">Cancellation Message</param>
        /// <returns>if the message was found it returns true else returns false</returns>
        public bool checkCancellationFlag(string sMsg)
        {
            // Any non-empty message, and also null, counts as set. The call is not read-only: a
            // set message also raises IsInterupt, which later stages treat as a cancellation.
            bool status = false;
            if(sMsg != "")
            {
                IsInterupt = true;
                status = true;
            }
            return status;
        }
        #endregion

#region Function Used For Word Indexing 
        /// <summary>
        /// Builds a 32-character hex GUID without dashes. In demo mode the character at index 5 is
        /// forced to "1"; otherwise new GUIDs are drawn until index 5 is not "1". For example
        /// "abcde7f…" becomes "abcde1f…" in demo mode.
        /// </summary>
        public string genreateGUID()
        {
            string guid = Guid.NewGuid().ToString("N");
            if (ePaper.Class.LicenseManager.getInstance().DemoMode)
            {
                guid = guid.Substring(0, 5) + "1" + guid.Substring(6, guid.Length - 6);
            }
            else
            {
                if (guid.Substring(5, 1).ToString() == "1")
                {
                    do
                    {
                        guid = System.Guid.NewGuid().ToString("N");
                    } while (guid.Substring(5, 1).ToString() == "1");
                }
            }
            return guid;
        }

        /// <summary>
        /// Writes the extracted text XML into this run's ImagesPath. A failure is shown in a
        /// message box and swallowed, so the pipeline still goes on to DoWork.
        /// </summary>
        public void createWordIndex(string sPDFFilePath)
        {
            string sFilePath = sPDFFilePath;
            string ExtractedPath = ImagesPath;

            TextExtract SE = new TextExtract(sFilePath, ExtractedPath);
            try
            {
                SE.generateXMLContent();//XML Writing Reading
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }
#endregion

        #region ProgressBar

        /// <summary>
        /// Only forwards when called off the UI thread; a call from the UI thread does nothing.
        /// Invoke blocks the worker until showProgress has finished.
        /// </summary>
        public void updateProgress(int nCurrentPage)
        {
            if (this.InvokeRequired)
            {
                UpdateUICallBack progress = new UpdateUICallBack(showProgress);
                this.Invoke(progress, new object[] { nCurrentPage });
            }
        }

        /// <summary>
        /// Stage 1 sets the counter to the value passed in; stages 2 to 5 ignore the value and add
        /// one step per call. Labels are only ever made visible, so earlier stage labels stay
        /// shown.
        /// </summary>
        public void showProgress(int nCurrentPage)
        {
            switch (FLAG)
            {
                case 1: 
                    nTotalPages = nCurrentPage;
                    showProgressBar(nTotalPages);
                    frmProgress_lblExtractingPDF.Visible = true;
                    break;
                case 2: 
                    nTotalPages = nTotalPages + 1;
                    showProgressBar(nTotalPages);
                    frmProgress_lblGeneratingPageImage.Visible = true;
                    break;
                case 3:
                    nTotalPages = nTotalPages + 1;
                    showProgressBar(nTotalPages);
                    frmProgress_lblGeneratingThumb.Visible = true;
                    break;
                case 4: 
                    nTotalPages = nTotalPages + 1;
                    showProgressBar(nTotalPages); 
                    frmProgress_lblGeneratingZoom.Visible = true;
                    break;
                case 5:
                    nTotalPages = nTotalPages + 1;
                    showProgressBar(nTotalPages);
                    frmProgress_lblIntializingValue.Visible = true;
                    break;
            }
        }

        public void showProgressBar(int nCurrentPage)
        {
            // Integer percentage: with nMaxProgressValue 60 and nCurrentPage 45, 4500 / 60 = 75.
            // Values above 100, for example when callbacks outnumber the planned steps, are
            // ignored and leave the bar at its last value.
            int nPerfromStep = ((nCurrentPage * 100) / nMaxProgressValue);
            if (nPerfromStep >= 0 && nPerfromStep <= 100)
            {
                    frmProgress_progressBar1.Value = nPerfromStep;
                    lblProgressPercent.Text = frmProgress_progressBar1.Value.ToString() + " %";
                counter++;
            }
        }

        private int getMin(ArrayList myArray)
        {
            // The starting value is returned unchanged for an empty list; the foreach unboxes each
            // item as int, so any other item type throws.
            int nMin = 99999999;

            foreach (int num in myArray)
                if (num < nMin)
                    nMin = num;

            return nMin;
        }

        private int getMax(ArrayList myArray)
        {
            // Starts at 0, so an empty list, or one with only negative values, returns 0.
            int nMax = 0;
            foreach (int num in myArray)
                if (num > nMax)
                    nMax = num;
            return nMax;
        }
        #endregion

        #region Manage Interruption
        /// <summary>
        /// Moves the final step onto the UI thread; when already on the UI thread it does nothing.
        /// </summary>
        public void DoWork()
        {
            if (this.InvokeRequired)
            {
                MyDelegateMethod callback = new MyDelegateMethod(Processing);
                this.Invoke(callback);
            }
        }

        /// <summary>
        /// Runs on the UI thread: enables the main menu again, copies the temporary images into the
        /// preview folder and opens frmCreateEmag as a child of the same MDI parent.
        /// </summary>
        public void Processing()
        {
            if (!MdiParent.MainMenuStrip.Enabled)
                MdiParent.MainMenuStrip.Enabled = true;
            copyFiles();
            frmCreateEmag create = new frmCreateEmag();
            create.MdiParent = MdiParent;
            create.Show();
        }

        private void copyFiles()
        {
            // The page-image folder is copied as a folder, and the thumbnail files are copied into
            // the same DOCID preview folder.
            clsUtility.CopyFolder(clsFolderSettings.sPageImagesTempFilePath, clsFolderSettings.sPreviewPath + "\\" + DOCID);
            clsUtility.CopyFiles(clsFolderSettings.sThumbImagesTempFilePath, clsFolderSettings.sPreviewPath + "\\" + DOCID);
        }

        /// <summary>
        /// Same marshalling pattern as DoWork: the worker calls this, and backToUpload runs on the
        /// UI thread.
        /// </summary>
        public void goBack()
        {
            if(this.InvokeRequired)
            {
                BackProcessingMethod callback = new BackProcessingMethod(backToUpload);
                this.Invoke(callback);
            }
        }

        /// <summary>
        /// Runs on the UI thread while the worker waits in Invoke; the worker is aborted if still
        /// alive, then the menu is enabled again, IsInterupt is reset, objFrmMain is replaced with
        /// a new frmMain instance, the preview folder is deleted and the form closes. Any exception
        /// from deletion or closing is swallowed.
        /// </summary>
        public void backToUpload()
        {
            if (workerThread.IsAlive)
            {
                workerThread.Abort();
            }
            if (!MdiParent.MainMenuStrip.Enabled)
                MdiParent.MainMenuStrip.Enabled = true;

            IsInterupt = false;
            objFrmMain = new frmMain();
            try
            {
                clsDirectoryDeletion.DirectoryDelete(ImagesPath);
                clsDirectoryDeletion.DirectoryDelete(ImagesPath);
                this.Close();
            }
            catch
            {
            }
        }

        public delegate void BackProcessingMethod();

        #endregion

        /// <summary>
        /// Cancel only raises flags on the helpers that exist and on this form; the worker thread
        /// sees them at its next check and then calls goBack itself.
        /// </summary>
        private void btnCancelProgress_Click(object sender, EventArgs e)
        {
            if (oPDF2ImageConvertor != null)
                oPDF2ImageConvertor.Interupter = true;
            if (objSWFTools != null)
                objSWFTools.IsIntruptedByUser = true;
            if (objWatermark != null)
                objWatermark.Interupter = true;
            sMsg = "UserInterrupt";
            IsInterupt = true;
        }
    }
}
