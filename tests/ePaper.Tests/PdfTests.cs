/*
 * Exercises the PDF helpers directly on a three-page sample PDF. The tests cover bookmark
 * extraction into table-of-contents XML, page text written to DocumentText.xml, HTML page files
 * and the no-script link list. They also cover SWF conversion with interruption, and image
 * rendering, resizing and demo watermarking. Each test builds its own PDF in a fresh folder, but
 * the image test writes its pages into the shared page-images path from clsFolderSettings.
 */
using System.Drawing;
using System.IO;
using System.Xml;
using DigitalFlip.Core;
using Xunit;

namespace ePaper.Tests
{
    public class PdfTests
    {
        [Fact]
        public void BookmarksBecomeTableOfContentsOnlyWhenExtracted()
        {
            string sPdf = SamplePdf.Create(SamplePdf.NewFolder(), "book", 612, 792, 612, 792, 612, 792);
            string sToc = new clsBookmark().getBookMark(sPdf, true);
            // Bookmark targets come out 1-based: the sample's outlines point at pages 1 and 3.
            Assert.Contains("<content pname=\"content\" label=\"Chapter One\" gotopage=\"1\" />", sToc);
            Assert.Contains("<content pname=\"content\" label=\"Chapter Two\" gotopage=\"3\" />", sToc);
            // With extraction off, the result is an empty customtoc element even though this PDF
            // has outlines.
            Assert.Equal("<customtoc pname=\"customtoc\"></customtoc>", new clsBookmark().getBookMark(sPdf, false));
        }

        [Fact]
        public void TextExtractWritesEachPagesText()
        {
            string sFolder = SamplePdf.NewFolder();
            string sPdf = SamplePdf.Create(sFolder, "book", 612, 792, 612, 792, 612, 792);
            new TextExtract(sPdf, sFolder).generateXMLContent();
            XmlDocument oXml = new XmlDocument();
            oXml.Load(Path.Combine(sFolder, "DocumentText.xml"));
            XmlNodeList oPages = oXml.SelectNodes("/doc/page");
            Assert.Equal(3, oPages.Count);
            // Pages are numbered from 1 in the p attribute, so index 1 is page 2; its heading and
            // body line are joined by a newline.
            Assert.Equal("2", oPages[1].Attributes["p"].Value);
            Assert.Equal("Page two heading\nMore text here", oPages[1].InnerText);
        }

        [Fact]
        public void PDF2HTMLWritesAPageFileForEachPage()
        {
            string sFolder = SamplePdf.NewFolder();
            string sPdf = SamplePdf.Create(sFolder, "book", 612, 792, 612, 792, 612, 792);
            Assert.True(new PDF2HTML().convertAllPages(sPdf, sFolder));
            for (int i = 1; i <= 3; i++)
                Assert.True(File.Exists(Path.Combine(sFolder, "HTML", "Page_" + i + ".html")));
            Assert.Contains("Page three heading", File.ReadAllText(Path.Combine(sFolder, "HTML", "Page_3.html")));
            // Loading the page with XmlDocument also requires the HTML to be well-formed XML; the
            // heading sits in a div nested in a div under body.
            XmlDocument oPage = new XmlDocument();
            oPage.Load(Path.Combine(sFolder, "HTML", "Page_3.html"));
            Assert.Contains("Page three heading", oPage.SelectSingleNode("/html/body/div/div").InnerText);
        }

        [Fact]
        public void NoScriptContentListsTheTocAndOneLinkAPage()
        {
            string sPdf = SamplePdf.Create(SamplePdf.NewFolder(), "book", 612, 792, 612, 792, 612, 792);
            string sDoc = "<DigitalFlipDoc>" + new clsBookmark().getBookMark(sPdf, true) + "</DigitalFlipDoc>";
            string sContent = new clsGenerateNoScriptContent(sPdf, "My Book").generateNoScriptContent("html", sDoc);
            Assert.Contains("<a href=\"index.html?page=3\">Chapter Two</a>", sContent);
            Assert.Contains("<h1> My Book</h1>", sContent);
            // The expected page link text has doubled spaces between words, matching what
            // generateNoScriptContent builds from the page text.
            Assert.Contains("<a href=\"index.html?page=2\">  Page  two  heading</a>", sContent);
            // Five links are expected: two table-of-contents entries plus one per page for three
            // pages.
            Assert.Equal(5, sContent.Split(new[] { "<a href=" }, System.StringSplitOptions.None).Length - 1);
        }

        /// <summary>
        /// Local delegate with one int argument, handed to the converters below as their progress
        /// callback.
        /// </summary>
        delegate void Progress(int nPage);

        [Fact]
        public void SWFToolsConvertsEveryPageAndStopsWhenInterrupted()
        {
            string sFolder = SamplePdf.NewFolder();
            string sPdf = SamplePdf.Create(sFolder, "book", 612, 792, 612, 792, 612, 792);
            SWFTools oTools = new SWFTools();
            oTools.NumberOfPages = 3;
            Assert.True(oTools.convertAllPages(sPdf, sFolder, false, new Progress(n => { }), "Zoom_Page"));
            // Each page SWF must begin with FWS, the signature of an uncompressed SWF file.
            for (int i = 1; i <= 3; i++)
                Assert.Equal("FWS", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(Path.Combine(sFolder, "Zoom_Page_" + i + ".swf")), 0, 3));

            string sStopped = SamplePdf.NewFolder();
            SWFTools oStopped = new SWFTools();
            oStopped.NumberOfPages = 3;
            // The callback sets IsIntruptedByUser after the first page, so conversion returns
            // false and only Zoom_Page_1.swf is written.
            Assert.False(oStopped.convertAllPages(sPdf, sStopped, false, new Progress(n => oStopped.IsIntruptedByUser = true), "Zoom_Page"));
            Assert.True(File.Exists(Path.Combine(sStopped, "Zoom_Page_1.swf")));
            Assert.False(File.Exists(Path.Combine(sStopped, "Zoom_Page_2.swf")));
        }

        [Fact]
        public void RenderedPagesAreResizedAndWatermarked()
        {
            string sPdf = SamplePdf.Create(SamplePdf.NewFolder(), "mixed", 612, 792, 500, 700);
            string sPages = clsFolderSettings.sPageImagesTempFilePath;
            string sMessage = "";
            // The asserted heights equal the page heights in points, 792 and 700, for the two
            // differently sized pages.
            var oPages = new PDF2ImageConvertor().createPages(90, 72, sPdf, sPages, "Page_", null, ref sMessage, 0);
            Assert.Equal(792, ((DigitalFlip.Core.Page)oPages[0]).Height);
            Assert.Equal(700, ((DigitalFlip.Core.Page)oPages[1]).Height);

            // Resizing to 700 by 500 brings the 612 by 792 first page down to the second page's
            // 500 by 700.
            new clsImageResizing().resizeImages(700, 500, new Progress(n => { }), ref sMessage, sPages);
            // Backslashes in the configured path become forward slashes before combining.
            string sFirst = Path.Combine(sPages.Replace('\\', '/'), "Page_1.jpg");
            using (Bitmap oImage = new Bitmap(sFirst))
                Assert.Equal(new Size(500, 700), oImage.Size);

            double dBefore = Darkness(sFirst);
            new clsImageWatermark().writeDemoText(ref sMessage, 0, sPages);
            Assert.Equal("", sMessage);
            // The watermark must add over 100 to the darkness sum; a 500 by 700 image gives 125 ×
            // 175 = 21,875 samples, so that is an average rise of about 0.005 each.
            Assert.True(Darkness(sFirst) > dBefore + 100);
        }

        /// <summary>
        /// Sums 1 minus brightness over every fourth pixel in each direction, so darker images give
        /// larger totals; totals compare only between images of the same size.
        /// </summary>
        static double Darkness(string sFile)
        {
            double dSum = 0;
            using (Bitmap oImage = new Bitmap(sFile))
                for (int x = 0; x < oImage.Width; x += 4)
                    for (int y = 0; y < oImage.Height; y += 4)
                        dSum += 1 - oImage.GetPixel(x, y).GetBrightness();
            return dSum;
        }
    }
}
