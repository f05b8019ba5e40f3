using System;
using System.Globalization;
using System.Linq;
using System.Text;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Actions;
using UglyToad.PdfPig.Annotations;

namespace AGLPDFServiceLib
{
    /// <summary>
    /// The PDF service: opens a document and gives its page count, information, page texts and an
    /// XML description of its pages and links.
    /// </summary>
    public class AGLPDFDocument
    {
        protected PdfDocument m_oDocument;

        public void openDocument(string sFileName)
        {
            m_oDocument = PdfDocument.Open(sFileName);
        }

        public int getNumPages()
        {
            return m_oDocument.NumberOfPages;
        }

        public string getProducer() { return m_oDocument.Information.Producer ?? ""; }
        public string getCreator() { return m_oDocument.Information.Creator ?? ""; }
        public string getTitle() { return m_oDocument.Information.Title ?? ""; }

        public AGLPDFPage getPage(int nPage)
        {
            return new AGLPDFPage(m_oDocument.GetPage(nPage));
        }

        public void closeDocument()
        {
            m_oDocument.Dispose();
        }

        /// <summary>
        /// A document element holding pages/page elements (pagenum, label, width and height at the
        /// given dpi), each with a links element whose link children carry linktype (0 URL, 1
        /// e-mail, 2 page), sourcerect "x y w h" from the page's top left in the same units,
        /// destpage and targeturi.
        /// </summary>
        public string getXmlRepresentation(int nDpi)
        {
            double dScale = nDpi / 72.0;
            StringBuilder sXml = new StringBuilder("<document><pages>");
            for (int nPage = 1; nPage <= m_oDocument.NumberOfPages; nPage++)
            {
                var oPage = m_oDocument.GetPage(nPage);
                sXml.AppendFormat("<page pagenum=\"{0}\" label=\"\" width=\"{1}\" height=\"{2}\"><links>", nPage, Scale(oPage.Width, dScale), Scale(oPage.Height, dScale));
                foreach (Annotation oLink in oPage.GetAnnotations().Where(a => a.Type == AnnotationType.Link))
                {
                    int nLinkType, nDestPage = 0;
                    string sTarget = "";
                    if (oLink.Action is UriAction)
                    {
                        sTarget = ((UriAction)oLink.Action).Uri;
                        nLinkType = sTarget.StartsWith("mailto:", StringComparison.OrdinalIgnoreCase) ? 1 : 0;
                    }
                    else if (oLink.Action is GoToAction)
                    {
                        nLinkType = 2;
                        nDestPage = ((GoToAction)oLink.Action).Destination.PageNumber;
                    }
                    else
                        continue;
                    var oRect = oLink.Rectangle;
                    sXml.AppendFormat("<link linktype=\"{0}\" sourcerect=\"{1} {2} {3} {4}\" destpage=\"{5}\" targeturi=\"{6}\" />",
                        nLinkType, Scale(oRect.Left, dScale), Scale(oPage.Height - oRect.Top, dScale), Scale(oRect.Width, dScale),
                        Scale(oRect.Height, dScale), nDestPage == 0 ? "" : nDestPage.ToString(), System.Security.SecurityElement.Escape(sTarget));
                }
                sXml.Append("</links></page>");
            }
            return sXml.Append("</pages></document>").ToString();
        }

        static string Scale(double dValue, double dScale)
        {
            return ((int)Math.Round(dValue * dScale)).ToString(CultureInfo.InvariantCulture);
        }
    }

    public class AGLPDFDocumentClass : AGLPDFDocument
    {
    }

    public class AGLPDFPage
    {
        UglyToad.PdfPig.Content.Page m_oPage;

        internal AGLPDFPage(UglyToad.PdfPig.Content.Page oPage)
        {
            m_oPage = oPage;
        }

        /// <summary>The page's words, separated by spaces.</summary>
        public string getText()
        {
            return string.Join(" ", m_oPage.GetWords().Select(w => w.Text));
        }
    }
}
