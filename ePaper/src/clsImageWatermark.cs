/*
 * Stamps watermark text, "Demo" by default, diagonally across images. Apply picks the largest font
 * size, from 90 downward, at which the rotated text fits inside the image, then draws it
 * semi-transparent along the top-left to bottom-right diagonal. writeDemoText does this for every
 * file in a folder: it saves the JPEG results into the demo temp folder, moves them back to the
 * source folder, and deletes the temp folder. Setting Interupter stops the loop between files and
 * reports "USER_Interrupt_Call" through sMessage.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace ePaper
{
    public class clsImageWatermark
    {
        private string waterMarkText;
        private string fontName;
        private FontStyle fontStyle;
        private Color color;
        private int maxFontSize;
        public bool Interupter;

        public clsImageWatermark()
        {
            waterMarkText = "Demo";
            fontName = "Arial";
            fontStyle = FontStyle.Regular;
            color = Color.Black;
            maxFontSize = 90;
            Interupter = false;
        }

        public void writeDemoText(ref string sMessage, int CurrentPageNumber, string FolderPath)
        {
            Image img;
            string filename;
            // The file list is taken before the demo folder is created, and every file in it is
            // loaded as an image.
            string[] files = Directory.GetFiles(FolderPath);

            if (!Directory.Exists(clsFolderSettings.sDemoImagesPath.ToString()))
                Directory.CreateDirectory(clsFolderSettings.sDemoImagesPath);

            for (int i = 0; i < files.Length; i++)
            {
                if (Interupter)
                {
                   sMessage= "USER_Interrupt_Call";
                   break;
                }

                filename = Path.GetFileName(files[i].ToString());
                img = Image.FromFile(files[i].ToString().Replace('\\', Path.DirectorySeparatorChar));
                img = this.Apply(img);            
                // Each result is saved in JPEG format under its original file name, whatever the
                // original extension was.
                img.Save((clsFolderSettings.sDemoImagesPath.ToString() + "\\" + filename).Replace('\\', Path.DirectorySeparatorChar), ImageFormat.Jpeg);
                // Apply returns the same image it was given, so this dispose also releases the
                // source file that Image.FromFile opened.
                img.Dispose();
            }
            try
            {
                // Errors while moving the files back or deleting the temp folder are swallowed.
                clsUtility.MoveFiles(clsFolderSettings.sDemoImagesPath.ToString(), FolderPath);
                Directory.Delete(clsFolderSettings.sDemoImagesPath.ToString(), true);
            }
            catch (Exception)
            { }
        }

        public void writeDemoTextonOther(string FilePath,string SaveFilePath)
        {
            try
            {
                Image img;
                string filename = Path.GetFileName(FilePath);
                img = Image.FromFile(FilePath);
                img = this.Apply(img);
                img.Save(SaveFilePath, ImageFormat.Jpeg);
                img.Dispose();
            }
            catch (Exception)
            {
                
            }
        }

        public System.Drawing.Image Apply(System.Drawing.Image oImg)
        {            
            System.Drawing.Graphics oGraphic = Graphics.FromImage(oImg);

            // For an 800x600 image, the ratio is 0.75, the angle is about 36.87 degrees, and the
            // radius is half the diagonal: sqrt(640000+360000)/2 = 500.
            double rectRatio = (double)oImg.Height / (double)oImg.Width;
            double imgDia = Math.Atan(rectRatio) * 180 / Math.PI;

            double radius = Math.Sqrt(oImg.Height * oImg.Height + oImg.Width * oImg.Width) / 2;

            StringFormat oStrFormat = new StringFormat();
            oStrFormat.Alignment = StringAlignment.Center;
            oStrFormat.LineAlignment = StringAlignment.Center;

            System.Drawing.Font oFont = new System.Drawing.Font(fontName, maxFontSize, fontStyle);

            
            // If no size down to 1 fits, the loop ends with the size-1 font.
            for (int nFontSize = maxFontSize; nFontSize > 0; nFontSize--)
            {

                oFont = new System.Drawing.Font(fontName, nFontSize, fontStyle);
                SizeF textSize = oGraphic.MeasureString(waterMarkText, oFont, Int32.MaxValue);

                double sinr = Math.Sin(imgDia * Math.PI / 180);
                double cosr = Math.Cos(imgDia * Math.PI / 180);

                double w1 = sinr * textSize.Width;
                double w2 = cosr * textSize.Height;
                double w3 = sinr * textSize.Height;
                double w4 = cosr * textSize.Width;

                // Tests the bounding box of the rotated text. At 36.87 degrees (sin 0.6, cos 0.8),
                // a 500x100 text gives 0.6*500+0.8*100 = 380 < 600 for height and 0.6*100+0.8*500
                // = 460 < 800 for width, so it fits.
                if (w1 + w2 < oImg.Height && w3 + w4 < oImg.Width)
                {
                    break;
                }
            }

            oGraphic.SmoothingMode = SmoothingMode.AntiAlias;
            // Rotating about the top-left corner lays the x axis along the diagonal. Centring the
            // text at x = radius + 5 therefore puts it about at the image centre, 5 pixels along
            // the diagonal.
            oGraphic.RotateTransform((float)imgDia);
            // An alpha of 90 out of 255 makes the black text semi-transparent; the image is
            // modified in place.
            oGraphic.DrawString(waterMarkText, oFont, new SolidBrush(Color.FromArgb(90, 0, 0, 0)), new Point((int)radius + 5, 0), oStrFormat);

            oFont.Dispose();
            oGraphic.Dispose();

            return oImg;
        }
    }
}
