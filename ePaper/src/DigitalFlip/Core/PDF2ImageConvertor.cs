using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using UglyToad.PdfPig;

namespace DigitalFlip.Core
{
    /// <summary>
    /// Size of one rendered page image.
    /// </summary>
    public class Page
    {
        public int Width;
        public int Height;
    }

    /// <summary>
    /// Renders PDF pages to JPEG images with poppler's pdftoppm.
    /// </summary>
    public class PDF2ImageConvertor
    {
        /// <summary>Set from another thread to stop createPages before its next page.</summary>
        public bool Interupter = false;

        /// <summary>
        /// Renders every page as folder\prefix n.jpg (n from 1), scaled to nHeight pixels high when
        /// that is above 0, else at nResolution dpi. progress is called once a page with the page
        /// index from 0. Returns the Page of each image in page order; on interruption it stops and
        /// leaves a message in sMessage.
        /// </summary>
        public ArrayList createPages(int nQuality, int nResolution, string sPDFFile, string sFolder, string sPrefix,
            Delegate progress, ref string sMessage, int nHeight)
        {
            ArrayList arrPages = new ArrayList();
            sFolder = sFolder.Replace('\\', Path.DirectorySeparatorChar);
            Directory.CreateDirectory(sFolder);
            foreach (string sOld in Directory.GetFiles(sFolder, sPrefix + "*.jpg"))
                File.Delete(sOld);
            int nPages;
            using (PdfDocument oDocument = PdfDocument.Open(sPDFFile))
                nPages = oDocument.NumberOfPages;
            for (int i = 1; i <= nPages; i++)
            {
                if (Interupter)
                {
                    sMessage = "UserInterrupt";
                    break;
                }
                arrPages.Add(render(nQuality, nResolution, sPDFFile, sFolder, sPrefix, i, nHeight));
                if (progress != null)
                    progress.DynamicInvoke(i - 1);
            }
            return arrPages;
        }

        /// <summary>Renders one page as folder\prefix pageNumber.jpg at nResolution dpi.</summary>
        public Page createPage(int nQuality, int nResolution, string sPDFFile, string sFolder, string sPrefix, int nPageNumber)
        {
            sFolder = sFolder.Replace('\\', Path.DirectorySeparatorChar);
            Directory.CreateDirectory(sFolder);
            return render(nQuality, nResolution, sPDFFile, sFolder, sPrefix, nPageNumber, 0);
        }

        private Page render(int nQuality, int nResolution, string sPDFFile, string sFolder, string sPrefix, int nPage, int nHeight)
        {
            string sOutput = Path.Combine(sFolder, sPrefix + nPage);
            string sSize = nHeight > 0 ? string.Format("-scale-to-x -1 -scale-to-y {0}", nHeight) : string.Format("-r {0}", nResolution);
            ProcessStartInfo oStart = new ProcessStartInfo("pdftoppm", string.Format(CultureInfo.InvariantCulture,
                "-jpeg -jpegopt quality={0} -f {1} -l {1} -singlefile {2} \"{3}\" \"{4}\"", nQuality, nPage, sSize, sPDFFile, sOutput));
            oStart.UseShellExecute = false;
            oStart.CreateNoWindow = true;
            oStart.RedirectStandardError = true;
            using (Process oProcess = Process.Start(oStart))
            {
                string sError = oProcess.StandardError.ReadToEnd();
                oProcess.WaitForExit();
                if (oProcess.ExitCode != 0)
                    throw new IOException("pdftoppm failed on page " + nPage + ": " + sError);
            }
            using (Image oImage = Image.FromFile(sOutput + ".jpg"))
                return new Page { Width = oImage.Width, Height = oImage.Height };
        }
    }
}
