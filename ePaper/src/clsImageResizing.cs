/*
 * Resizes every image in the page-images temp folder to one fixed width and height. Each result is
 * written as JPEG to a separate resized folder, and the finished files are then moved back over
 * the originals. A caller-supplied delegate reports progress, and a public flag can stop the
 * remaining work.
 */
namespace ePaper
{
    #region

    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.IO;

    #endregion

    public class clsImageResizing
    {
        #region Fields

        /// <summary>
        /// Checked before each file. Once it is true, the remaining files are skipped, but the
        /// finally block still moves whatever was already written.
        /// </summary>
        public bool USER_Interupter = false;

        public string sImagesTempPath;

        public string sResizeImageFolder;

        private clsImageProcessing oImgresize;

        private string[] ImageFiles;

        #endregion

        #region Constructors and Destructors

        public clsImageResizing()
        {
        }

        #endregion

        #region Public Methods

        public void resizeImages(
            int nMinPageHeight, int nMinPageWidth, Delegate resizeProgress, ref string sMessage, string sFolderPath)
        {
            try
            {
                if (!Directory.Exists(clsFolderSettings.sResizedImagesPath.ToString()))
                {
                    Directory.CreateDirectory(clsFolderSettings.sResizedImagesPath.ToString());
                }

                this.ImageFiles = Directory.GetFiles(clsFolderSettings.sPageImagesTempFilePath.ToString());
                for (var i = 0; i < this.ImageFiles.Length; i++)
                {
                    if (!this.USER_Interupter)
                    {
                        // The delegate receives the zero-based index of the file about to be
                        // processed, before that file is loaded.
                        resizeProgress.DynamicInvoke(i);
                        var oImg = Image.FromFile(this.ImageFiles[i].ToString().Replace('\\', Path.DirectorySeparatorChar));
                        // Resize disposes the loaded image and returns a new bitmap, so oImg now
                        // refers only to the fitted copy.
                        oImg = this.Resize(oImg, nMinPageHeight, nMinPageWidth);
                        // Output is always JPEG-encoded under the original file name, whatever its
                        // extension.
                        oImg.Save(
                            (clsFolderSettings.sResizedImagesPath.ToString() + "\\"
                            + Path.GetFileName(this.ImageFiles[i].ToString())).Replace('\\', Path.DirectorySeparatorChar),
                            ImageFormat.Jpeg);
                        oImg.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure ends the loop early. Only its message reaches the caller, and the
                // finally block still runs.
                sMessage = ex.Message;
            }
            finally
            {
                // Forcing finalizers lets any image left undisposed by an exception release its
                // file lock before the files are moved.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                clsUtility.MoveFiles(
                    clsFolderSettings.sResizedImagesPath.ToString(), 
                    clsFolderSettings.sPageImagesTempFilePath.ToString());
                Directory.Delete(clsFolderSettings.sResizedImagesPath.ToString(), true);
            }
        }

        #endregion

        #region Methods

        // Fits an image to a fixed size
        private Image Resize(Image oImg, int nNewH, int NewW)
        {
            //Get image width and Height
            int oldWidth = oImg.Width;
            int oldHeight = oImg.Height;

            // Resize Image
            int newWidth = NewW;
            int newHeight = nNewH;
            Bitmap fittedSizeImg;
            // The aspect ratio is not kept: an 800x600 source with nNewH 1000 and NewW 700 becomes
            // 700 wide by 1000 high.
            fittedSizeImg = new Bitmap(newWidth, newHeight);
            using (Graphics g = Graphics.FromImage(fittedSizeImg))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBilinear;
                g.DrawImage(oImg, 0, 0, newWidth, newHeight);
            }
            // The source image is released here; the caller keeps only the fitted one.
            oImg.Dispose();

            return fittedSizeImg;
        }

        #endregion
    }
}
