/*
 * Builds an HTML fragment of plain links into a PDF's pages. It starts with a table of contents
 * taken from a supplied XML string, then a heading with the title, then one link per page labelled
 * with that page's first line of text. Every link points at index.{extension}?page={n}. The
 * extension is the one passed to generateNoScriptContent, which stores it in a field before the
 * table of contents is built.
 */
using System;
using System.Text;
using pdftron;
using pdftron.SDF;
using pdftron.Filters;
using pdftron.PDF;
using System.Xml;
using System.Net;

namespace ePaper
{
	public class clsGenerateNoScriptContent
    {

        /// <summary>
        /// Per-instance flag, so every new object calls PDFNet.Initialize again in its constructor.
        /// </summary>
        protected bool m_bInitialized = false;
        protected string m_sPDFFileName;
        protected string m_sPDFTitle;
        protected string m_Extension;
        
        private void init()
        {

            // Initialize PDFNetC.

            if (!m_bInitialized)
            {
                PDFNet.Initialize("YOUR_PDFNET_LICENSE_KEY");

                m_bInitialized = true;
            }            
        }

        public clsGenerateNoScriptContent(string sPDFFileName, string PDFTitle)
        {
            // Initialize PDFNetC.
            init();
            m_sPDFFileName = sPDFFileName;            
            m_sPDFTitle = PDFTitle;
        }

         public string generateNoScriptContent(String Extension,String objXml)
        {
            int pageno = 0;
            m_Extension = Extension;
         string content = string.Empty;

            // Open an existing PDF
            pdftron.PDF.PDFDoc oDoc = new pdftron.PDF.PDFDoc(m_sPDFFileName);
            
            oDoc.InitSecurityHandler();

            content = getTableOfContent(objXml);

            content = content + "<br /><br /><h1> " + m_sPDFTitle + "</h1>";

          
            int pageCount = oDoc.GetPageCount();

            for (pageno = 1; pageno <= pageCount; ++pageno)
            {
                Page oPage = oDoc.GetPage(pageno);
                if (oPage == null)
                {
                    continue;
                }
                // Labels are HTML-encoded; a page whose first two lines hold no words gets a link
                // with no visible text.
                content += String.Format("\n\r<a href=\"index.{0}?page={1}\">{2}</a>", Extension, oPage.GetIndex(), WebUtility.HtmlEncode(getFirstLineofPage(oPage)));
            }

            // Close the PDF after finish to work on it.
            oDoc.Close();
            return content;
        }

         /// <summary>
         /// Uses the first text line; if its words give an empty string, it falls back to the
         /// second line, and returns empty when both are empty.
         /// </summary>
         private string getFirstLineofPage(Page oPage)
        {
            TextExtractor oTextExtractor = new TextExtractor();
           
            string sFirstLine = string.Empty;
            // Extract words (once)
            oTextExtractor.Begin(oPage);

            // Get the first line on the page
            TextExtractor.Line line = oTextExtractor.GetFirstLine();

            if (string.IsNullOrEmpty(sFirstLine = getWord(line)))
            {
                sFirstLine = getWord(line.GetNextLine());
            }
            return sFirstLine;
        }

         /// <summary>
         /// Joins the line's non-empty words, each preceded by two spaces, and trims only the end,
         /// so the words Front and Page give "  Front  Page" with the leading spaces kept. Any
         /// exception during the walk is swallowed and the words gathered so far are returned.
         /// </summary>
         private String getWord(TextExtractor.Line line)
         {
             string sLine = string.Empty;
             try
             {
                 for (TextExtractor.Word word = line.GetFirstWord(); word.IsValid(); word = word.GetNextWord())
                 {
                     String string_utf8 = word.GetString();
                     if (!string.IsNullOrEmpty(string_utf8))
                         sLine = sLine + "  " + string_utf8;
                 }
             }
             catch
             {
             }
             return sLine.TrimEnd();
         }
         /// <summary>
         /// The root must have a customtoc child, or the count check throws; each content child of
         /// it needs gotopage and label attributes. With extension aspx, a content node with
         /// gotopage 4 and label Sports becomes a link to index.aspx?page=4 reading Sports.
         /// </summary>
         private string getTableOfContent(string objXml)
        {
            //create xmldocument
            XmlDocument objDocument = new XmlDocument();
            // With no resolver, external entities and DTDs are not fetched while the string is
            // loaded.
            objDocument.XmlResolver = null;
            string content = "<h1> Table of Contents for the Digital Edition of " + m_sPDFTitle + "</h1>";
            objDocument.LoadXml(objXml);

            if (objDocument.DocumentElement["customtoc"].ChildNodes.Count > 0)
            {
                XmlNodeList toclst = objDocument.DocumentElement["customtoc"].SelectNodes("content");
                foreach (XmlNode cNode in toclst)
                {                                                                                                    
                    content += String.Format("\n\r<a href=\"index.{0}?page={1}\">{2}</a>", m_Extension, cNode.Attributes.GetNamedItem("gotopage").Value, cNode.Attributes.GetNamedItem("label").Value);                                        
                }

            }

            return content;
        }
    }
}
