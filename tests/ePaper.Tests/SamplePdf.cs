/*
 * Builds PostScript text for the requested pages, writes it beside the target PDF and runs the gs
 * command to convert it, waiting for it to exit; NewFolder supplies the random folders tests write
 * into.
 */
using System.Diagnostics;
using System.IO;
using System.Text;

namespace ePaper.Tests
{
    /// <summary>
    /// Makes sample PDFs with Ghostscript from a few lines of PostScript: a heading and a line of
    /// text a page, a URL link and a go-to-page-3 link on page 1, and bookmarks to pages 1 and 3.
    /// </summary>
    static class SamplePdf
    {
        /// <summary>
        /// nSizes holds width and height pairs in points, one pair a page; an unpaired last value
        /// is dropped, and more than four pairs run past sNumbers.
        /// </summary>
        public static string Create(string sFolder, string sName, params int[] nSizes)
        {
            string[] sNumbers = { "one", "two", "three", "four" };
            StringBuilder sPs = new StringBuilder("%!PS\n[ /Title (Sample Book) /DOCINFO pdfmark\n");
            int nPages = nSizes.Length / 2;
            // Bookmarks and links are emitted only with at least three pages, because they target
            // page 3.
            if (nPages >= 3)
                sPs.Append("[ /Count 0 /Page 1 /Title (Chapter One) /OUT pdfmark\n[ /Count 0 /Page 3 /Title (Chapter Two) /OUT pdfmark\n");
            for (int i = 0; i < nPages; i++)
            {
                sPs.AppendFormat("<< /PageSize [{0} {1}] >> setpagedevice /Helvetica findfont 24 scalefont setfont\n", nSizes[2 * i], nSizes[2 * i + 1]);
                sPs.AppendFormat("72 500 moveto (Page {0} heading) show 72 460 moveto (More text here) show\n", sNumbers[i]);
                // PostScript y runs up from the bottom, so the URI rectangle at 400–430 lies above
                // the go-to rectangle at 350–380.
                if (i == 0 && nPages >= 3)
                    sPs.Append("[ /Rect [72 400 300 430] /Action << /Subtype /URI /URI (http://www.example.com/) >> /Subtype /Link /ANN pdfmark\n" +
                               "[ /Rect [72 350 300 380] /Page 3 /View [/XYZ null null null] /Subtype /Link /ANN pdfmark\n");
                sPs.Append("showpage\n");
            }
            Directory.CreateDirectory(sFolder);
            string sPsFile = Path.Combine(sFolder, sName + ".ps"), sPdfFile = Path.Combine(sFolder, sName + ".pdf");
            File.WriteAllText(sPsFile, sPs.ToString());
            // Paths are quoted so folders with spaces still work; with UseShellExecute off, gs is
            // found on the PATH.
            using (Process oGs = Process.Start(new ProcessStartInfo("gs", "-q -dBATCH -dNOPAUSE -sDEVICE=pdfwrite -o \"" + sPdfFile + "\" \"" + sPsFile + "\"") { UseShellExecute = false }))
                oGs.WaitForExit();
            return sPdfFile;
        }

        public static string NewFolder()
        {
            // A random name under temp/ePaperTests keeps each test's files apart.
            string sFolder = Path.Combine(Path.GetTempPath(), "ePaperTests", Path.GetRandomFileName());
            Directory.CreateDirectory(sFolder);
            return sFolder;
        }
    }
}
