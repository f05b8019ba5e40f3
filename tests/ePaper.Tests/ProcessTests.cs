/*
 * Drives the main window through PDF processing and checks what it leaves on disk and in the
 * document settings. A three-page sample must yield page images and thumbnails under the startup
 * folder's temp tree. It must also yield page images, thumbnails, zoom SWFs and DocumentText.xml
 * under Preview/Preview/<DocID>, with link rectangles scaled into image pixels. Mixed page sizes
 * must settle the document width on the first page image's width, and a one-page PDF must be
 * refused with an error box and no frmCreateEmag.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ePaper.Tests
{
    public class ProcessTests
    {
        /// <summary>
        /// Resolves a path under Application.StartupPath, where the temp and Preview folders are
        /// written.
        /// </summary>
        static string Startup(string sPath)
        {
            return Path.Combine(Application.StartupPath, sPath);
        }

        [Fact]
        public void ProcessingAPdfLeavesItsPagesAndDocument()
        {
            string sPdf = SamplePdf.Create(SamplePdf.NewFolder(), "book", 612, 792, 612, 792, 612, 792);
            frmMain oMain = Ui.Process(sPdf, true);
            Doc oDoc = oMain.currentDocument;
            string sDocID = oDoc.oDocSettings.DocID;
            Assert.Equal('1', sDocID[5]);
            string sPreview = Startup(Path.Combine("Preview", "Preview", sDocID));
            for (int i = 1; i <= 3; i++)
            {
                Assert.True(File.Exists(Startup(Path.Combine("temp", "pages", "Page_" + i + ".jpg"))));
                Assert.True(File.Exists(Startup(Path.Combine("temp", "thumbnail", "Thumbnail_" + i + ".jpg"))));
                foreach (string sFile in new[] { "Page_" + i + ".jpg", "Thumbnail_" + i + ".jpg", "Zoom_Page_" + i + ".swf" })
                    Assert.True(File.Exists(Path.Combine(sPreview, sFile)), sFile);
            }
            Assert.Contains("Page two heading", File.ReadAllText(Path.Combine(sPreview, "DocumentText.xml")));

            Assert.Equal(3, oDoc.oDocSettings.NumberOfPages);
            // The title comes from the DOCINFO Title that SamplePdf writes into every sample.
            Assert.Equal("Sample Book", oDoc.oDocSettings.Title);
            Assert.Equal(800, oDoc.oDocSettings.DocHeight);
            Assert.Equal(72, oDoc.oDocSettings.PageResolution);
            Assert.Equal("000033", oDoc.oSkinSettings.BackgroundColor);
            string sXml = oDoc.getDocXMLString();
            Assert.Contains("label=\"Chapter Two\" gotopage=\"3\"", sXml);
            // The links at x 72, 362 and 412 points from the top of a 612 x 792 page, scaled to the 619 x 800 image.
            Assert.Contains("LinkType=\"0\" sourcerect=\"72 365 230 30\" destpage=\"0\"  targetURI=\"http://www.example.com/\"", sXml);
            // Fractions are dropped: 362 × 800/792 ≈ 365.7 gives 365, 412 × 800/792 ≈ 416.2 gives
            // 416, and the 228 by 30 point rectangle becomes 230 by 30.
            Assert.Contains("LinkType=\"2\" sourcerect=\"72 416 230 30\" destpage=\"3\"", sXml);
            oMain.Close();
        }

        [Fact]
        public void PagesResizedToTheSmallestSizeKeepThatSizeInTheDocument()
        {
            string sPdf = SamplePdf.Create(SamplePdf.NewFolder(), "sizes", 612, 792, 500, 700, 612, 792);
            frmMain oMain = Ui.ShowMain();
            oMain.oAppSettings.FilePath = sPdf;
            oMain.oAppSettings.NewImageResolution = 72;
            Ui.Show(oMain, new frmProcessPDF());
            string sCaption = new clsLanguage().GetLangMessageId("MSG_INFORMATION", "eng.txt");
            // The information box is located by its caption, the MSG_INFORMATION text from
            // eng.txt.
            Ui.Pump(() => Ui.Dialog(sCaption) != null && Ui.Dialog(sCaption).Visible, 60);
            Form oBox = Ui.Dialog(sCaption);
            // The button is reached by its position three levels down the box's control tree and
            // clicked through Invoke, so a change in the box's layout breaks this step.
            oBox.Invoke(new MethodInvoker(() => ((Button)oBox.Controls[0].Controls[1].Controls[0]).PerformClick()));
            Ui.Pump(() => Ui.Child<frmCreateEmag>(oMain) != null, 120);

            using (System.Drawing.Image oPage = System.Drawing.Image.FromFile(Startup(Path.Combine("temp", "pages", "Page_1.jpg"))))
            {
                // The pagewidth value is read as the text between the opening pagewidth tag and
                // the next '<'.
                Assert.Equal(oPage.Width.ToString(), oMain.currentDocument.getDocXMLString().Split(new[] { "<pagewidth pname=\"pagewidth\">" }, System.StringSplitOptions.None)[1].Split('<')[0]);
                Assert.Equal(oPage.Width, oMain.currentDocument.oDocSettings.DocWidth);
            }
            oMain.Close();
        }

        [Fact]
        public void APdfWithOnePageIsRefused()
        {
            string sPdf = SamplePdf.Create(SamplePdf.NewFolder(), "single", 612, 792);
            frmMain oMain = Ui.ShowMain();
            oMain.oAppSettings.FilePath = sPdf;
            frmProcessPDF oProcess = Ui.Show(oMain, new frmProcessPDF());
            Ui.Pump(() => Ui.Dialog("Error") != null, 30);
            Form oBox = Ui.Dialog("Error");
            // All texts in the box, nested ones included, are joined so the message is found
            // wherever it sits.
            Assert.Contains(new clsLanguage().GetLangMessageId("MSG_LESS_THAN_TWO_PAGE_PDF", "eng.txt"), string.Join(" ", Controls(oBox)));
            oBox.Invoke(new MethodInvoker(oBox.Close));
            Ui.Pump(() => oProcess.IsDisposed, 30);
            // Closing the error must dispose frmProcessPDF without opening the create form.
            Assert.Null(Ui.Child<frmCreateEmag>(oMain));
            oMain.Close();
        }

        /// <summary>
        /// Yields each control's text depth-first, a parent before its children, over the whole
        /// subtree.
        /// </summary>
        static System.Collections.Generic.IEnumerable<string> Controls(Control oParent)
        {
            foreach (Control oControl in oParent.Controls)
            {
                yield return oControl.Text;
                foreach (string sText in Controls(oControl))
                    yield return sText;
            }
        }
    }
}
