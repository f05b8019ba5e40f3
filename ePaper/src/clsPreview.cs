/// ------------------------------------------------------------------------------
/// <remarks>
/// Implementation:
///             This is used to create the preview of the current document.
/// </remarks>
/// ------------------------------------------------------------------------------

using System;
using System.IO;

using System.Configuration;
using System.Web;
using System.Xml;
using System.Drawing;

namespace ePaper
{
    /// <summary>
    /// Assembles a preview of the current document in a subfolder of the preview folder named by
    /// the document ID. It writes offlineparams.xml in the main preview folder and document.xml and
    /// offlinesettings.xml in the document folder, and copies media, logo and background files into
    /// its RES subfolder. It reads the XML strings from the form's current document into one reused
    /// XmlDocument, which each step reloads, so no step sees an earlier step's edits.
    /// </summary>
    public class clsPreview
    {
        private frmMain objFrmMain;
        private XmlDocument objDocument;
        /// <summary>
        /// Filled by GetOfflineParamasXML; every path under the preview folder includes it, so that
        /// step must run before the others.
        /// </summary>
        private string DocID = string.Empty;
        /// <summary>
        /// Parallel lists of original media paths and their file names, filled by
        /// changeMultimediaXMLPath and then used to copy the media into RES.
        /// </summary>
        private System.Collections.ArrayList oMultimediaFilePath = new System.Collections.ArrayList();
        private System.Collections.ArrayList oMultimediaFileName = new System.Collections.ArrayList();
        /// <summary>
        /// Background image path as read from the skin settings, kept before the element is
        /// rewritten to a RES path so BackgroundImage can copy the original.
        /// </summary>
        private string sBackgroundImagePath = string.Empty;

        /// <summary>
        /// sender must be a frmMain, or the cast throws; the preview root folder is created here.
        /// </summary>
        public clsPreview(Object sender)
        {
            this.objFrmMain = (frmMain)sender;
            objDocument = new XmlDocument();
            objDocument.XmlResolver = null;
            this.CreateDirectory(clsFolderSettings.sPreviewPath);
        }

        /// <summary>
        /// Order matters: the offline parameters give the document ID, and the RES folder must
        /// exist before the skin step copies the logo and media into it. The document.xml from
        /// GetDocumentXML is then overwritten by the introduction step inside GetSkinSetting,
        /// unless an introduction image path is set but its file is missing.
        /// </summary>
        public void IntializePreview()
        {
            GetOfflineParamasXML();
            this.CreateDirectory(clsFolderSettings.sPreviewPath + @"\" + DocID + @"\RES\");
            GetDocumentXML();
            GetSkinSetting();
            copyFiles();
        }

        private void CreateDirectory(string Path)
        {
            if (!Directory.Exists(Path))
                Directory.CreateDirectory(Path);
        }

        /// <summary>
        /// Index 1 of ChildNodes is read as the root, so the string needs one top-level node, such
        /// as an XML declaration, before its root element. The root's first child's text becomes
        /// DocID, and its last child's text is set to Preview/ before saving.
        /// </summary>
        private void GetOfflineParamasXML()
        {
            objDocument.LoadXml(objFrmMain.currentDocument.getOfflineParamasString().ToString());
            DocID = objDocument.ChildNodes[1].FirstChild.InnerText.ToString();
            objDocument.ChildNodes[1].LastChild.InnerText = "Preview/";
            objDocument.Save(clsFolderSettings.sPreviewMainPath + @"\offlineparams.xml");
        }
        /// <summary>
        /// Each named element must exist under the root, or a NullReferenceException is thrown; the
        /// fixed publisher and publication values and the blank title and filename replace the
        /// current document's values in the preview copy.
        /// </summary>
        private void GetDocumentXML()
        {
            objDocument.LoadXml(objFrmMain.currentDocument.getDocXMLString().ToString());
            objDocument.DocumentElement["publisher"].InnerText = "InHouseDigitalPublishing";
            objDocument.DocumentElement["publication"].InnerText = "IHDP";
            objDocument.DocumentElement["title"].InnerText = "";
            objDocument.DocumentElement["filename"].InnerText = "";
            objDocument.Save(clsFolderSettings.sPreviewPath + @"\" + DocID + @"\document.xml");
        }

        /// <summary>
        /// Saves offlinesettings.xml before IntroductionPage runs, since that step reloads the
        /// shared XmlDocument with the document XML.
        /// </summary>
        public void GetSkinSetting()
        {
            objDocument.LoadXml(objFrmMain.currentDocument.getSkinSettingsXMLString().ToString());
            sBackgroundImagePath = objDocument.DocumentElement["backgroundimage"].InnerText;
            // Only the file name is kept, so a BackgroundimagePath of C:\img\bg.jpg is written as
            // RES/bg.jpg.
            objDocument.DocumentElement["backgroundimage"].InnerText = "RES/" + Path.GetFileName(objFrmMain.currentDocument.oSkinSettings.BackgroundimagePath);
            //setting publication logo path in skinsetting section
            objDocument.InnerXml = AddPublicationLogo(objDocument);
            objDocument.Save(clsFolderSettings.sPreviewPath + @"\" + DocID + @"\offlinesettings.xml");
            IntroductionPage();
            //copy the background image in RES folder
            BackgroundImage();
        }


        /// <summary>
        /// Copies the file at the settings FilePath into the fscommand folder of the main preview
        /// path, overwriting any copy there; any error is shown in a message box instead of being
        /// thrown.
        /// </summary>
        private void copyFiles()
        {
            try
            {
                File.Copy(objFrmMain.oAppSettings.FilePath, clsFolderSettings.sPreviewMainPath + @"fscommand\" + Path.GetFileName(objFrmMain.oAppSettings.FilePath), true);
            }
            catch (Exception sErr)
            {
                System.Windows.Forms.MessageBox.Show(sErr.Message.ToString());
            }
        }

        /// <summary>
        /// Reloads the source document XML, so the document.xml it saves replaces the one from
        /// GetDocumentXML and carries the media paths rewritten by changeMultimediaXMLPath instead
        /// of that method's publisher and title changes. With no introduction path set, the
        /// existing page 0 is removed; with a path whose file is missing, nothing is saved.
        /// Otherwise the image or SWF is copied into the document folder, scaled if larger than the
        /// document, renamed to Page_0.jpg or Page_0.swf and listed as a new first page.
        /// </summary>
        private void IntroductionPage()
        {
            int height = 0;
            int width = 0;
            //load doocument xml
            objDocument.LoadXml(objFrmMain.currentDocument.getDocXMLString().ToString());
            objDocument.InnerXml = changeMultimediaXMLPath(objDocument);
            string introductionimg = "Page_0.jpg";
            string doc_Xml = string.Empty;
            if (!string.IsNullOrEmpty(objFrmMain.oAppSettings.IntroductionImagePath))
            {
                if (System.IO.File.Exists(objFrmMain.oAppSettings.IntroductionImagePath))
                {
                    // Clears earlier copies first, so the later copy and the move to the Page_0
                    // name do not find their target already there; File.Move throws when the
                    // destination exists.
                    checkFileExists(objFrmMain.oAppSettings.IntroductionImagePath);
                    string Extension = Path.GetExtension(objFrmMain.oAppSettings.IntroductionImagePath).ToLower();
                    if (Extension != ".swf")
                    {
                        System.Drawing.Image orgImg = System.Drawing.Image.FromFile(objFrmMain.oAppSettings.IntroductionImagePath);
                        height = orgImg.Height;
                        width = orgImg.Width;
                        orgImg.Dispose();
                        introductionimg = "Page_0.jpg";
                    }
                    else
                    {
                        // The SWF size is not read from the file; it comes from the
                        // IntroductionSWFHeight and IntroductionSWFWidth app settings, which must
                        // hold integers.
                        height = Convert.ToInt32(ConfigurationSettings.AppSettings["IntroductionSWFHeight"].ToString());
                        width = Convert.ToInt32(ConfigurationSettings.AppSettings["IntroductionSWFWidth"].ToString());
                        introductionimg = "Page_0.swf";
                    }

                    XmlElement pageElement = objDocument.CreateElement("page");
                    XmlElement Links = objDocument.CreateElement("links");
                    pageElement.Attributes.Append(objDocument.CreateAttribute("pname")).Value = "page";
                    pageElement.Attributes.Append(objDocument.CreateAttribute("cover")).Value = "1";
                    pageElement.Attributes.Append(objDocument.CreateAttribute("pagenum")).Value = "0";
                    pageElement.Attributes.Append(objDocument.CreateAttribute("label")).Value = "";
                    pageElement.Attributes.Append(objDocument.CreateAttribute("src")).Value = introductionimg;
                    pageElement.Attributes.Append(objDocument.CreateAttribute("label")).Value = "";

                    //insert Page Height and width in XML
                    XmlElement PageHeight = objDocument.CreateElement("pageheight");
                    PageHeight.Attributes.Append(objDocument.CreateAttribute("pname")).Value = "pageheight";

                    XmlElement PageWidth = objDocument.CreateElement("pagewidth");
                    PageWidth.Attributes.Append(objDocument.CreateAttribute("pname")).Value = "pagewidth";

                    // Convert.ToInt16 limits these to 32767; larger values throw
                    // OverflowException.
                    int Docwidth = Convert.ToInt16(objDocument.DocumentElement["docwidth"].InnerText);
                    int DocHeight = Convert.ToInt16(objDocument.DocumentElement["docheight"].InnerText);
                    // Scaled when either side is larger: with docheight 1000 and docwidth 800, an
                    // image 1200 high and 900 wide is scaled, while one 900 high and 700 wide is
                    // copied as is.
                    if (height > DocHeight || width > Docwidth)
                    {
                        if (Extension != ".swf")
                            resizeIntroductionImage(DocHeight, Docwidth, objFrmMain.oAppSettings.IntroductionImagePath, clsFolderSettings.sPreviewPath + @"\" + DocID + @"\", ref height, ref width);
                        else
                        {
                            // For an SWF only the stored height and width are scaled; the file
                            // itself is copied unchanged.
                            resizeIntroductionSwf(DocHeight, Docwidth, ref height, ref width);
                            File.Copy(objFrmMain.oAppSettings.IntroductionImagePath, clsFolderSettings.sPreviewPath + "\\" + DocID + "\\" + Path.GetFileName(objFrmMain.oAppSettings.IntroductionImagePath), true);
                        }

                    }
                    else
                    {
                        File.Copy(objFrmMain.oAppSettings.IntroductionImagePath, clsFolderSettings.sPreviewPath + "\\" + DocID + "\\" + Path.GetFileName(objFrmMain.oAppSettings.IntroductionImagePath), true);
                    }
                    PageHeight.InnerText = height.ToString();
                    PageWidth.InnerText = width.ToString();

                    pageElement.InnerText = "";
                    pageElement.AppendChild(PageWidth);
                    pageElement.AppendChild(PageHeight);
                    pageElement.AppendChild(Links);
                    // Prepending puts the introduction before every existing page.
                    objDocument.DocumentElement["pages"].PrependChild(pageElement);

                    doc_Xml = objDocument.InnerXml.ToString();
                    if ((File.GetAttributes(objFrmMain.oAppSettings.IntroductionImagePath) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                        File.SetAttributes(objFrmMain.oAppSettings.IntroductionImagePath, FileAttributes.Normal);
                    string sPath = clsFolderSettings.sPreviewPath + "\\" + DocID;
                    string src = sPath + @"\" + Path.GetFileName(objFrmMain.oAppSettings.IntroductionImagePath.ToString());
                    string dest = string.Format(@"{0}\{1}", sPath, introductionimg);
                    // Renames the copy in the document folder to the Page_0 name that the page
                    // element's src refers to.
                    File.Move(src, dest);
                    objDocument.Save(clsFolderSettings.sPreviewPath + @"\" + DocID + @"\document.xml");

                }
            }
            else
                removeIntroductionImage(objDocument);

        }
        /// <summary>
        /// When the image is larger than the document, its longer side is capped at the smaller
        /// document dimension and the other side is scaled by the same ratio, truncated to an
        /// integer; a fitting image keeps its size, and a square image takes the width branch. With
        /// a document 1000 high and 800 wide, an image 1200 high by 900 wide becomes 800 by 600,
        /// and one 600 high by 1000 wide becomes 480 by 800. The result is saved under the source
        /// file name in the document folder.
        /// </summary>
        public void resizeIntroductionImage(int DocHeight, int DocWidth, string IntroductionImagePath, string OutPutPath, ref int newHeight, ref int newWidth)
        {
            Image orgImg = System.Drawing.Image.FromFile(IntroductionImagePath);
            float percent = 0;
            int docsize;
            if (DocHeight < DocWidth)
                docsize = DocHeight;
            else
                docsize = DocWidth;


            if (DocHeight >= orgImg.Height && DocWidth >= orgImg.Width)
            {
                newHeight = orgImg.Height;
                newWidth = orgImg.Width;
            }
            else
            {
                if (orgImg.Height > orgImg.Width)
                {
                    percent = ((float)orgImg.Width) / ((float)orgImg.Height);
                    newHeight = orgImg.Height > docsize ? docsize : orgImg.Height;
                    newWidth = (int)(newHeight * percent);
                }
                else
                {
                    percent = ((float)orgImg.Height) / ((float)orgImg.Width);
                    newWidth = orgImg.Width > docsize ? docsize : orgImg.Width;
                    newHeight = (int)(newWidth * percent);
                }
            }
            Bitmap result = new Bitmap(newWidth, newHeight);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
                g.DrawImage(orgImg, 0, 0, newWidth, newHeight);
            }

            // Deletes any earlier copy under the same name and any Page_0 files just before
            // saving.
            checkFileExists(IntroductionImagePath);

            result.Save(clsFolderSettings.sPreviewPath + @"\" + DocID + @"\" + Path.GetFileName(IntroductionImagePath));
            result.Dispose();
            orgImg.Dispose();


        }

        /// <summary>
        /// Applies the same scaling as resizeIntroductionImage to the height and width passed in,
        /// and leaves them unchanged when they already fit. With a document 768 high and 1024 wide,
        /// 900 high by 1200 wide becomes 576 by 768.
        /// </summary>
        public void resizeIntroductionSwf(int DocHeight, int DocWidth, ref int newHeight, ref int newWidth)
        {
            float percent = 0;
            int docsize;
            if (DocHeight < DocWidth)
                docsize = DocHeight;
            else
                docsize = DocWidth;


            if (DocHeight >= newHeight && DocWidth >= newWidth)
            {

            }
            else
            {
                if (newHeight > newWidth)
                {
                    percent = ((float)newWidth) / ((float)newHeight);
                    newHeight = newHeight > docsize ? docsize : newHeight;
                    newWidth = (int)(newHeight * percent);
                }
                else
                {
                    percent = ((float)newHeight) / ((float)newWidth);
                    newWidth = newWidth > docsize ? docsize : newWidth;
                    newHeight = (int)(newWidth * percent);
                }
            }

        }

        /// <summary>
        /// Removes only the first page whose pagenum is 0, then saves document.xml; every page
        /// examined before it needs a pagenum attribute that parses as a 16-bit integer.
        /// </summary>
        private void removeIntroductionImage(XmlDocument objDocument)
        {
            XmlNodeList Pagelst = objDocument.ChildNodes.Item(1).SelectNodes("pages/page");
            foreach (XmlNode PageNode in Pagelst)
            {
                if (Convert.ToInt16(PageNode.Attributes["pagenum"].Value) == 0)
                {
                    XmlNode parent = PageNode.ParentNode;
                    PageNode.RemoveAll();
                    parent.RemoveChild(PageNode);
                    break;
                }
            }

            objDocument.Save(clsFolderSettings.sPreviewPath + @"\" + DocID + @"\document.xml");
        }

        /// <summary>
        /// Deletes, in the document folder, the copy named like the given file and both Page_0.jpg
        /// and Page_0.swf, whichever of them exist.
        /// </summary>
        public void checkFileExists(string IntroductionImagePath)
        {
            if (File.Exists(clsFolderSettings.sPreviewPath + @"\" + DocID + @"\" + Path.GetFileName(IntroductionImagePath)))
            {
                File.Delete(clsFolderSettings.sPreviewPath + @"\" + DocID + @"\" + Path.GetFileName(IntroductionImagePath));
            }

            if (File.Exists(clsFolderSettings.sPreviewPath + @"\" + DocID + @"\" + "Page_0.jpg"))
            {
                File.Delete(clsFolderSettings.sPreviewPath + @"\" + DocID + @"\" + "Page_0.jpg");
            }
            if (File.Exists(clsFolderSettings.sPreviewPath + @"\" + DocID + @"\" + "Page_0.swf"))
            {
                File.Delete(clsFolderSettings.sPreviewPath + @"\" + DocID + @"\" + "Page_0.swf");
            }

        }

        /// <summary>
        /// The lists are cleared first so a repeated call copies only this document's media. Each
        /// media src is recorded and rewritten to RES/ plus the part after its last backslash, so
        /// D:\media\clip.flv becomes RES/clip.flv, while a src without backslashes keeps its whole
        /// value. The files are then copied and the edited XML is returned; the passed document
        /// itself is changed too.
        /// </summary>
        public string changeMultimediaXMLPath(XmlDocument oXmlDoc)
        {
            //clear the collected multimedia file lists
            oMultimediaFilePath.Clear();
            oMultimediaFileName.Clear();
            //find the page nodes in the xmldocument
            XmlNodeList pageXmlNodeLst = oXmlDoc.ChildNodes.Item(1).SelectNodes("pages/page");
            string[] url;

            //check whether the document contain multimedia files in it.
            foreach (XmlNode PageNode in pageXmlNodeLst)
            {
                if (PageNode.SelectNodes("multimedia/media").Count > 0)
                {
                    foreach (XmlNode mediaNode in PageNode.SelectNodes("multimedia/media"))
                    {
                        url = mediaNode.Attributes.GetNamedItem("src").Value.Split('\\');
                        oMultimediaFilePath.Add(mediaNode.Attributes.GetNamedItem("src").Value);
                        oMultimediaFileName.Add(url[(url.Length) - 1].ToString());
                        mediaNode.Attributes.GetNamedItem("src").Value = "RES/" + url[(url.Length) - 1].ToString();
                    }
                }
            }
            MulmediaFilePathChange();
            return oXmlDoc.InnerXml.ToString();
        }

        /// <summary>
        /// Copies each recorded media file into RES, deleting an existing file of that name first;
        /// a failure for one file is shown in a message box and the loop goes on with the next.
        /// </summary>
        public void MulmediaFilePathChange()
        {
            for (int iLoop = 0; iLoop < oMultimediaFilePath.Count; iLoop++)
            {
                string filename = Path.GetFileName(oMultimediaFilePath[iLoop].ToString());

                try
                {
                    //check whether the file name exists in the doc image folder
                    if (File.Exists(clsFolderSettings.sPreviewPath + @"\" + DocID + "\\RES\\" + filename))
                    {
                        File.Delete(clsFolderSettings.sPreviewPath + @"\" + DocID + "\\RES\\" + filename);
                        File.Copy(oMultimediaFilePath[iLoop].ToString(), clsFolderSettings.sPreviewPath + "\\" + DocID + "\\RES\\" + filename, true);
                    }
                    else
                    {
                        File.Copy(oMultimediaFilePath[iLoop].ToString(), clsFolderSettings.sPreviewPath + "\\" + DocID + "\\RES\\" + filename, true);
                    }
                }
                catch (Exception sErr)
                {
                    System.Windows.Forms.MessageBox.Show(sErr.Message.ToString());
                }
            }
        }

        /// <summary>
        /// Acts only when a logo path is set and the file exists. In that case the publicationlogo
        /// element, which must then exist, gets RES/ plus the file name, the source file's
        /// attributes are reset to Normal, and the file is copied into RES, overwriting any copy
        /// there. The document's XML is returned either way.
        /// </summary>
        public string AddPublicationLogo(XmlDocument oSettingsXmlDoc)
        {
            if (!string.IsNullOrEmpty(objFrmMain.oAppSettings.PublisherLogoPath))
            {
                if (File.Exists(objFrmMain.oAppSettings.PublisherLogoPath))
                {
                    oSettingsXmlDoc.DocumentElement["publicationlogo"].InnerText = "RES/" + Path.GetFileName(objFrmMain.oAppSettings.PublisherLogoPath).ToString();
                    File.SetAttributes(objFrmMain.oAppSettings.PublisherLogoPath, FileAttributes.Normal);
                    File.Copy(objFrmMain.oAppSettings.PublisherLogoPath, clsFolderSettings.sPreviewPath + @"\" + DocID + @"\RES\" + Path.GetFileName(objFrmMain.oAppSettings.PublisherLogoPath).ToString(), true);
                }
            }
            return oSettingsXmlDoc.InnerXml;
        }
        private void BackgroundImage()
        {
            string sDestPath = clsFolderSettings.sPreviewPath + @"\" + DocID + @"\RES\" + Path.GetFileName(sBackgroundImagePath);
            // When the stored background path has no file name with an extension, nothing is
            // deleted or copied.
            if (Path.HasExtension(sDestPath))
            {
                if (File.Exists(sDestPath))
                    File.Delete(sDestPath);

                if (!string.IsNullOrEmpty(sBackgroundImagePath))
                {
                    // Without the full version the background is written through DrawDemo instead
                    // of being copied.
                    if (!clsVersion.IsFullVersion)
                        DrawDemo(sBackgroundImagePath, sDestPath);
                    else
                        File.Copy(sBackgroundImagePath, sDestPath, true);
                }
            }
        }
        /// <summary>
        /// Hands the source and destination paths to writeDemoTextonOther on a new
        /// clsImageWatermark.
        /// </summary>
        public void DrawDemo(string ImagePath, string OutputPath)
        {
            clsImageWatermark objImageWatermark = new clsImageWatermark();
            objImageWatermark.writeDemoTextonOther(ImagePath, OutputPath);
        }
    }
}
