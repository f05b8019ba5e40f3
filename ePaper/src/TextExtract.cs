/*
 * Turns the text of a PDF into output files with the PDFNet library: one XML file holding every
 * page's plain text, or one HTML file per page. Both public generators open the PDF named at
 * construction and walk pages from 1 to the page count. They skip any page the document returns as
 * null and close the document when done. Output goes into the folder given at construction, and
 * the library is initialised in the constructor, so an instance is ready to use as soon as it
 * exists.
 */
using System;
using System.Collections;
using System.Text;
using System.Xml;
using pdftron;
using pdftron.SDF;
using pdftron.Filters;
using pdftron.PDF;
using System.IO;
using System.Net;

namespace ePaper
{
    class TextExtract
    {
        /// <summary>
        /// Instance flag, so each new TextExtract runs PDFNet.Initialize again in its own
        /// constructor; a second init call on the same object does nothing.
        /// </summary>
        protected bool m_bInitialized = false;
        protected string m_sPDFFileName;
        protected string m_sOutputLocation;
        protected XmlDocument m_oXmlPage;
        protected XmlDocument m_oIndex;
        protected ArrayList m_arrWords;
        protected ArrayList m_arrSortedWords;
        protected ArrayList m_pageLineString;

        public void init()
        {

            // Initialize PDFNetC.

            if (!m_bInitialized)
            {
                PDFNet.Initialize("YOUR_PDFNET_LICENSE_KEY");

                m_bInitialized = true;
            }
        }

        public TextExtract(string sPDFFileName, string sOutputLocation)
        {
            // Initialize PDFNetC.
            init();
            m_sPDFFileName = sPDFFileName;
            m_sOutputLocation = sOutputLocation;
            m_arrWords = new ArrayList();
            m_arrSortedWords = new ArrayList();
            m_pageLineString = new ArrayList();
        }

        /// <summary>
        /// Writes DocumentText.xml in the output folder with a doc root and one page element per
        /// page, its p attribute the 1-based page number and its text the page's extracted text, so
        /// a 3-page PDF gives p values 1, 2 and 3. The page element is attached before the null
        /// check, so a page the document cannot return still leaves an empty element carrying its
        /// number. The root is added only after the loop, and the file is saved before the PDF is
        /// closed.
        /// </summary>
        public void generateXMLContent()
        {
            int pageno = 0;

            // Open an existing PDF
            pdftron.PDF.PDFDoc oDoc = new pdftron.PDF.PDFDoc(m_sPDFFileName);

            // Called before any page is read, so the document's security handler is set up first.
            oDoc.InitSecurityHandler();

            XmlDocument oXmlDoc = new XmlDocument();
            oXmlDoc.CreateProcessingInstruction("xml", "version='1.0'");
            string doc = "";
            doc = Path.Combine(m_sOutputLocation, "DocumentText.xml");
            XmlElement root = oXmlDoc.CreateElement("doc");

            int pageCount = oDoc.GetPageCount();



            for (pageno = 1; pageno <= pageCount; ++pageno)
            {
                XmlElement pageElt = oXmlDoc.CreateElement("page");
                XmlAttribute pageEltAtt = oXmlDoc.CreateAttribute("p");
                pageEltAtt.Value = pageno.ToString();

                pageElt.Attributes.Append(pageEltAtt);
                root.AppendChild(pageElt);

                Page oPage = oDoc.GetPage(pageno);
                if (oPage == null)
                {
                    continue;
                }
                string fullpageText = getPageText(oPage);
                // Curly right single quotes become ASCII apostrophes, so it’s is stored as it's.
                fullpageText = fullpageText.Replace('’', '\'');
                pageElt.InnerText = fullpageText;


            }
            
            oXmlDoc.AppendChild(root);
            oXmlDoc.Save(doc);
            // Close the PDF after finish to work on it.
            oDoc.Close();

        }

        /// <summary>
        /// Returns one page's text as a single string from a fresh extractor with hidden text
        /// removed; each call creates and disposes its own extractor, so pages share no extraction
        /// state.
        /// </summary>
        public String getPageText(Page oPage)
        {
            TextExtractor oTextExtractor = new TextExtractor();
            oTextExtractor.Begin(oPage, null, TextExtractor.ProcessingFlags.e_remove_hidden_text);
            string fullPageText = oTextExtractor.GetAsText(true);
            oTextExtractor.Dispose();

            return fullPageText;

        }



        /// <summary>
        /// Writes one HTML file per page through outputPageAsHTML, each named from the page's own
        /// index; pages returned as null get no file.
        /// </summary>
        public void generateHTMLContent()
        {
            int pageno = 0;

            // Open an existing PDF
            pdftron.PDF.PDFDoc oDoc = new pdftron.PDF.PDFDoc(m_sPDFFileName);

            oDoc.InitSecurityHandler();

            int pageCount = oDoc.GetPageCount();

            for (pageno = 1; pageno <= pageCount; ++pageno)
            {
                Page oPage = oDoc.GetPage(pageno);
                if (oPage == null)
                {
                    continue;
                }

                outputPageAsHTML(oPage);
            }

            // Close the PDF after finish to work on it.
            oDoc.Close();


        }

        /// <summary>
        /// Builds the whole page body in memory and writes it once, wrapped in the fixed header and
        /// footer, to Page_{index}.html in the output folder. Each text line becomes a break
        /// followed by its HTML-encoded words, each word followed by one space, and lines are
        /// grouped in div elements by paragraph. A page with no words still gets a file holding
        /// only the header and footer.
        /// </summary>
        protected void outputPageAsHTML(Page page)
        {
            // Extract words (once)
            TextExtractor oTextExtractor = new TextExtractor();
            oTextExtractor.Begin(page, null, TextExtractor.ProcessingFlags.e_remove_hidden_text);

            string strWords = "";
            int iPageNo = page.GetIndex();
            string sSave = "";
            string sName = String.Format("Page_{0}.html" , iPageNo);
            sSave = Path.Combine(m_sOutputLocation, sName);

            string sHeader = "<html encoding='UTF-8'><head><link href=\"Styles/Page.css\" rel=\"stylesheet\" type=\"text/css\" /></head><body><div align=\"center\">";
            string sFooter = "</div></body></html>";

            // Opened with just a path, the writer writes UTF-8 and overwrites an existing file of
            // the same name.
            StreamWriter sw = new StreamWriter(sSave);

            // -1 means no flow or paragraph has been seen yet; for parLast it also means no div is
            // open.
            int flowLast = -1;
            int parLast = -1;
            Rect pBBox;

            if (oTextExtractor.GetWordCount() > 0)
            {
                TextExtractor.Line curLine = oTextExtractor.GetFirstLine();
                for (; curLine.IsValid(); curLine = curLine.GetNextLine())
                {
                    // A new flow closes any open div and resets parLast, so the first paragraph of
                    // the new flow always opens a fresh div even if its paragraph ID matches the
                    // last one. For lines with (flow, paragraph) of (0,0), (0,0), (0,1), (1,0) the
                    // output is a div with two lines, then a div with one line, then a div with
                    // one line that is closed after the loop.
                    if (flowLast != curLine.GetFlowID())
                    {
                        if (flowLast != -1)
                        {
                            if (parLast != -1)
                            {
                                strWords += "</div>";
                                parLast = -1;
                            }
                        }
                        flowLast = curLine.GetFlowID();
                    }

                    // Paragraph change within a flow: close the previous div if one is open, then
                    // open a new one.
                    if (parLast != curLine.GetParagraphID())
                    {
                        if (parLast != -1)
                            strWords += "</div>";

                        parLast = curLine.GetParagraphID();

                        
                        strWords += "<div>";
 
                    }

                    pBBox = curLine.GetBBox();
                
                    // Compare line style to paragraph style...
                    TextExtractor.Style lineStyle = curLine.GetStyle();

                    
                    // Every line, including the first of a paragraph, starts with a break.
                    strWords += "<br />";

                    

                    TextExtractor.Word curWord = curLine.GetFirstWord();
                    for (; curWord.IsValid(); curWord = curWord.GetNextWord())
                    {
                        // HtmlEncode escapes characters such as < and &, so a word a<b is written
                        // as a&lt;b.
                        strWords += WebUtility.HtmlEncode(curWord.GetString());
                        strWords += " ";

                        int curLen = curWord.GetStringLen();
                        if (curLen == 0)
                            continue;
                        // Compare word style to line style...
                        TextExtractor.Style curStyle = curWord.GetStyle();
                        if (curStyle != lineStyle)
                        {
                        }
                    }

                }

            }

            // Closes the div left open by the last paragraph; on a page without words both markers
            // are still -1 and nothing is added.
            if (flowLast != -1)
            {
                if (parLast != -1)
                {
                    strWords += "</div>";
                    parLast = -1;
                }
            }

            sw.Write(sHeader + strWords + sFooter);
            sw.Close();

            // Destroy text extractor that has been defined in the prologue
            oTextExtractor.Dispose();
        }


    }
}
