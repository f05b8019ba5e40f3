/*
 * Checks publishing output. The first test sets the title, analytics account, search-engine
 * indexing, mail and advertisement options, then publishes through frmEditSave. Once frmFinish
 * appears, it inspects the files under <output>/My_Book. The second test calls the private
 * AdvertisementSupport by reflection on the shipped index.html template, once per advertisement
 * side.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ePaper.Tests
{
    public class PublishTests
    {
        [Fact]
        public void PublishingWritesTheViewerFilesIntoTheOutputFolder()
        {
            string sFolder = SamplePdf.NewFolder(), sOut = Path.Combine(sFolder, "out");
            frmMain oMain = Ui.Process(SamplePdf.Create(sFolder, "book", 612, 792, 612, 792, 612, 792), true);
            oMain.currentDocument.oDocSettings.Title = "My Book";
            oMain.currentDocument.oSkinSettings.GaAccount = "UA-42";
            oMain.currentDocument.oSkinSettings.EnableTranslate = true;
            oMain.currentDocument.oSkinSettings.IndexBySearchEngine = false;
            oMain.currentDocument.oSkinSettings.EmailScript = "ASP";
            oMain.currentDocument.oSkinSettings.EmailHost = "mail.example";
            oMain.oAppSettings.ShowAdvertisement = true;
            oMain.oAppSettings.AdvertisementURL = "http://ads.example/";
            new clsPreview(oMain).IntializePreview();
            frmEditSave oEditSave = Ui.Show(oMain, new frmEditSave());
            oEditSave.publish(sOut);
            Assert.Equal(sOut, oMain.oAppSettings.OutPutFolder);
            // publish shows frmFinishProgress straight away; frmFinish appears only when the work
            // completes, hence the wait that follows.
            Assert.NotNull(Ui.Child<frmFinishProgress>(oMain));
            Ui.Pump(() => Ui.Child<frmFinish>(oMain) != null, 60);

            // The book folder name comes from the title, My Book becoming My_Book; page files sit
            // a level further down in My_Book/<DocID>.
            string sBook = Path.Combine(sOut, "My_Book"), sDocID = oMain.currentDocument.oDocSettings.DocID;
            foreach (string sFile in new[] { "mini.html", "SeltafenReader.swf", "offlineparams.xml", Path.Combine("fscommand", "book.pdf"),
                Path.Combine("Images", "miniflipper.gif"), Path.Combine("HTML", "Page_3.html"), Path.Combine("My_Book", sDocID, "Zoom_Page_3.swf"),
                Path.Combine("My_Book", sDocID, "Page_3.jpg") })
                Assert.True(File.Exists(Path.Combine(sBook, sFile)), sFile);
            string sIndex = File.ReadAllText(Path.Combine(sBook, "index.html"));
            Assert.Contains("<title>My Book</title>", sIndex);
            // IndexBySearchEngine set to false turns into a NOINDEX robots meta tag.
            Assert.Contains("<meta name=\"ROBOTS\" content=\"NOINDEX\" />", sIndex);
            Assert.Contains("'UA-42'", sIndex);
            Assert.Contains("<iframe src=\"http://ads.example/\"", sIndex);
            Assert.Contains("<a href=\"index.html?page=3\">Chapter Two</a>", sIndex);
            // index.htm is written separately, and its page links use the .htm extension.
            Assert.Contains("<a href=\"index.htm?page=2\">", File.ReadAllText(Path.Combine(sBook, "index.htm")));
            Assert.Contains("smtphost = \"mail.example\"", File.ReadAllText(Path.Combine(sBook, "mailsettings.asp")));
            Assert.Contains("<param pname=\"repository\">My_Book/</param>", File.ReadAllText(Path.Combine(sBook, "offlineparams.xml")));
            // The first six bytes must be GIF89a, the GIF file signature.
            Assert.Equal("GIF89a", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(Path.Combine(sBook, "Images", "miniflipper.gif")), 0, 6));
            oMain.Close();
        }

        [Theory]
        [InlineData("Top", "<td id=\"top\" colspan=\"3\" style=\"height:90px;width:728\" >")]
        [InlineData("Bottom", "<td id=\"bottom\" colspan=\"3\" style=\"height:90px;width:728\" >")]
        [InlineData("Left", "<td id=\"left\" style=\"font-size:0px;height:100%;\" >")]
        [InlineData("Right", "<td id=\"right\" style=\"font-size:0px;height:100%;\" >")]
        public void AdvertisementGoesIntoTheCellOfItsSide(string sSide, string sCell)
        {
            frmMain oMain = new frmMain();
            oMain.oAppSettings.AdvertisementLocation = sSide;
            oMain.oAppSettings.AdvertisementH = 90;
            oMain.oAppSettings.AdvertisementW = 728;
            oMain.oAppSettings.AdvertisementURL = "http://ads.example/";
            frmFinishProgress oProgress = new frmFinishProgress();
            // objFrmMain is private, so it is set by reflection to let AdvertisementSupport see
            // the settings above.
            typeof(frmFinishProgress).GetField("objFrmMain", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(oProgress, oMain);
            string sTemplate = File.ReadAllText(Path.Combine(Application.StartupPath, "OutputViewer", "index.html"));
            string sHtml = (string)typeof(frmFinishProgress).GetMethod("AdvertisementSupport", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oProgress, new object[] { sTemplate });
            // Top and bottom cells carry the 90 height and 728 width; left and right cells keep a
            // fixed style without those numbers.
            Assert.Contains(sCell, sHtml);
            Assert.Contains("<iframe src=\"http://ads.example/\"", sHtml);
            // Exactly one iframe must be inserted, so only the chosen side's cell gets the
            // advertisement.
            Assert.Equal(1, sHtml.Split(new[] { "<iframe" }, System.StringSplitOptions.None).Length - 1);
        }
    }
}
