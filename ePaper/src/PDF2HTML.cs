/*
 * Converts a PDF into HTML inside an HTML subfolder of the given repository. The constructor
 * initializes PDFNet, then convertAllPages creates that folder if needed and hands the work to
 * TextExtract.
 */
using pdftron;

namespace ePaper
{
    public class PDF2HTML
    {
        public PDF2HTML()
        {
            pdftron.PDFNet.Initialize("YOUR_PDFNET_LICENSE_KEY");

        }

        public bool convertAllPages(string pdfFileName, string sRepository)
        {
            string sOutputDir = System.IO.Path.Combine(sRepository, "HTML");

            if (!System.IO.Directory.Exists(sOutputDir))
                System.IO.Directory.CreateDirectory(sOutputDir);

            TextExtract pExtract = new TextExtract(pdfFileName, sOutputDir);
            pExtract.generateHTMLContent();
            // Reports true whenever no exception escapes, so failures show only as exceptions.
            return true;
        }

        
    }
}
