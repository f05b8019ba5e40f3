using System.IO;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Formats.Gif;
using SixLabors.ImageSharp.PixelFormats;
using SixLabors.ImageSharp.Processing;

namespace GifFlippingBook
{
    /// <summary>
    /// Writes an animated GIF that flips through a publication's page thumbnails.
    /// </summary>
    public class GifFlippingBookCreator
    {
        /// <summary>
        /// Writes sOutputFolder\sName.gif: one frame a page, each the thumbnail sPrefix n sExtension
        /// (n from 1 to nPages) from sInputFolder, resized to nWidth x nHeight and centred on a
        /// canvas dCanvasScale times that size in the sBackground colour, shown nDelay
        /// milliseconds, looping for ever.
        /// </summary>
        public GifFlippingBookCreator(int nWidth, int nHeight, double dCanvasScale, string sBackground, int nDelay,
            string sPrefix, string sExtension, int nPages, string sInputFolder, string sOutputFolder, string sName)
        {
            sInputFolder = sInputFolder.Replace('\\', Path.DirectorySeparatorChar);
            sOutputFolder = sOutputFolder.Replace('\\', Path.DirectorySeparatorChar);
            int nCanvasWidth = (int)(nWidth * dCanvasScale), nCanvasHeight = (int)(nHeight * dCanvasScale);
            Color oBackground = Color.ParseHex(sBackground);
            using (Image<Rgba32> oGif = new Image<Rgba32>(nCanvasWidth, nCanvasHeight, oBackground))
            {
                for (int i = 1; i <= nPages; i++)
                {
                    using (Image<Rgba32> oFrame = new Image<Rgba32>(nCanvasWidth, nCanvasHeight, oBackground))
                    using (Image<Rgba32> oPage = Image.Load<Rgba32>(Path.Combine(sInputFolder, sPrefix + i + sExtension)))
                    {
                        oPage.Mutate(x => x.Resize(nWidth, nHeight));
                        oFrame.Mutate(x => x.DrawImage(oPage, new Point((nCanvasWidth - nWidth) / 2, (nCanvasHeight - nHeight) / 2), 1f));
                        oFrame.Frames.RootFrame.Metadata.GetGifMetadata().FrameDelay = nDelay / 10;
                        oGif.Frames.AddFrame(oFrame.Frames.RootFrame);
                    }
                }
                if (oGif.Frames.Count > 1)
                    oGif.Frames.RemoveFrame(0);
                oGif.Metadata.GetGifMetadata().RepeatCount = 0;
                Directory.CreateDirectory(sOutputFolder);
                oGif.SaveAsGif(Path.Combine(sOutputFolder, sName + ".gif"));
            }
        }
    }
}
