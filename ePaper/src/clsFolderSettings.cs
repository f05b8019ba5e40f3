using System;
using System.Windows.Forms;

namespace ePaper
{
    /// <summary>
    /// Store all required folder locations of the Digital Flip
    /// </summary>
    public class clsFolderSettings
    {
        /// <summary>
        /// All members are static paths fixed when the type is first used, so an instance carries
        /// no state. Most sit under Application.StartupPath; sSaveProjectPath is under the user's
        /// Documents folder. Only the two preview paths end in a separator; callers join the others
        /// with "\\". sDemoImagesPath is deleted recursively after each watermark run, so it must
        /// not hold other content.
        /// </summary>
        public clsFolderSettings()
        {

        }

        /// <summary>
        /// holds the path where all pdf images will be saved.
        /// </summary>
        public static string sPageImagesTempFilePath = System.Windows.Forms.Application.StartupPath+"\\temp\\pages";

        /// <summary>
        /// holds the path where all thumb images will be saved.
        /// </summary>
        public static string sThumbImagesTempFilePath = System.Windows.Forms.Application.StartupPath+"\\temp\\thumbnail" ;

        /// <summary>
        /// holds the path where all zoom images will be saved.
        /// </summary>
        public static string sZoomImagesTempFilePath = System.Windows.Forms.Application.StartupPath+"\\temp\\zoom";

        /// <summary>
        /// holds the path setup in the DigitalFlip.Core
        /// </summary>
        public static string sOutputViewerFiles = System.Windows.Forms.Application.StartupPath+"\\OutputViewer";

        /// <summary>
        /// holds the path where all resized images will be saved.
        /// </summary>
        public static string sResizedImagesPath = System.Windows.Forms.Application.StartupPath+"\\temp\\resizedImage";

        /// <summary>
        /// holds the path where all Demo images will be saved.
        /// </summary>
        public static string sDemoImagesPath = System.Windows.Forms.Application.StartupPath + "\\temp\\Demo";

        /// <summary>
        /// holds the path where all pdf intro images will be saved.
        /// </summary>
        public static string sPDFIntroImagesPath = System.Windows.Forms.Application.StartupPath+"\\temp\\intro";

        /// <summary>
        /// holds the path of the swf Admin file.
        /// </summary>
        public static string swfFileName = System.Windows.Forms.Application.StartupPath+"\\LinkVideoManager\\AdminEditLinkVideo.swf";

        /// <summary>
        /// holds the path of the PDF2SWFTransfrom
        /// </summary>
        public static string PDF2SWFFilePath = System.Windows.Forms.Application.StartupPath + "\\PDF2SWF\\pdf2swf.exe";

        /// <summary>
        /// path of pdf to swf converter file
        /// </summary>
        public static string PDF2SWFBatchFilePath = System.Windows.Forms.Application.StartupPath + "\\PDF2SWF\\pdf2swf.bat";

        /// <summary>
        /// Holds the path of the PDF2SWFTransfrom
        /// </summary>
        public static string PDF2SWFBatchPoly2Bitmap = System.Windows.Forms.Application.StartupPath + "\\PDF2SWF\\pdf2swfPoly2Bitmap.bat";

        /// <summary>
        /// Holds the path of Publication Xml file for DigitalFlip.Core
        /// </summary>
        public static string sPublicationPath = System.Windows.Forms.Application.StartupPath.ToString() + "\\PublicationPath.xml";

        /// <summary>
        /// Holds the path of the application startup path
        /// </summary>
        public static string sApplicationStartUpPath = System.Windows.Forms.Application.StartupPath.ToString();

        /// <summary>
        /// Holds the path of the License file.
        /// </summary>
        public static string sLicensefilePath = System.Windows.Forms.Application.StartupPath.ToString() + "\\ihdp.xml";

        /// <summary>
        /// Holds the path of the 'Save project' Folder
        /// </summary>
        public static string sSaveProjectPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\In House Digital Publishing";

        /// <summary>
        /// Holds the path of the update xml file.
        /// </summary>
        public static string sSaveUpdateInfoXMLPath = System.Windows.Forms.Application.StartupPath.ToString() + "\\Update.xml";

        /// <summary>
        /// Holds the path of the update folder.
        /// </summary>
        public static string sSaveUpdateExePath = System.Windows.Forms.Application.StartupPath.ToString() + "\\Update";

        /// <summary>
        /// Holds the path of the Preview folder
        /// </summary>
        public static string sPreviewPath = System.Windows.Forms.Application.StartupPath.ToString() + "\\Preview\\Preview\\";

        /// <summary>
        /// Holds the path of the Preview main folder
        /// </summary>
        public static string sPreviewMainPath = System.Windows.Forms.Application.StartupPath.ToString() + "\\Preview\\";

        /// <summary>
        /// Holds the path of the default introduction page.
        /// </summary>
        public static string sDefaultIntroductionPagePath = System.Windows.Forms.Application.StartupPath.ToString() + "\\DefaultIntro\\Page_0.swf";
    }
}
