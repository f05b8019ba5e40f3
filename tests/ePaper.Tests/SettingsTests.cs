/*
 * Drives the settings forms by control name and checks that their values reach the document and
 * the preview files. One test walks frmCreateWizard to its Finish step and on to frmEditSave, then
 * reads the preview's document.xml. Another edits frmEmagSettings, including an invalid
 * advertisement width, the mail type and a new table-of-contents row, then commits with
 * setFinalValues. The last supplies introduction, logo and background images and checks what
 * IntializePreview copies and writes.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace ePaper.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Searches the whole control tree and takes the first match; a missing name throws on
        /// indexing the empty result, and a wrong type throws at the cast.
        /// </summary>
        static T Find<T>(Form oForm, string sName) where T : Control
        {
            return (T)oForm.Controls.Find(sName, true)[0];
        }

        /// <summary>
        /// Preview output lives in Preview/Preview/&lt;DocID&gt; under the startup folder.
        /// </summary>
        static string Preview(frmMain oMain, string sFile)
        {
            return Path.Combine(Application.StartupPath, "Preview", "Preview", oMain.currentDocument.oDocSettings.DocID, sFile);
        }

        [Fact]
        public void WizardValuesAndTheDefaultIntroductionReachThePreview()
        {
            frmMain oMain = Ui.Process(SamplePdf.Create(SamplePdf.NewFolder(), "book", 612, 792, 612, 792, 612, 792), false);
            frmCreateWizard oWizard = Ui.Show(oMain, new frmCreateWizard());
            Find<TextBox>(oWizard, "Wizard_ViewerDocumentSettings_txtDocTitle").Text = "My Book";
            Find<CheckBox>(oWizard, "Wizard_ViewerSettings_chkenableprint").Checked = false;
            Find<CheckBox>(oWizard, "Wizard_ViewerSettings_chkenablesound").Checked = false;
            Find<TextBox>(oWizard, "txtGAaccount").Text = "UA-123";
            Find<ListBox>(oWizard, "Wizard_ViewerDocumentSettings_lstBoxfirsttocpage").SelectedItem = "2";
            Button btnNext = Find<Button>(oWizard, "btnNext");
            btnNext.PerformClick();
            btnNext.PerformClick();
            // Two Next clicks reach the last step, where the button reads Finish and the values
            // typed so far are already in the document settings.
            Assert.Equal("Finish", btnNext.Text);
            Assert.Equal("My Book", oMain.currentDocument.oDocSettings.Title);
            Assert.False(oMain.currentDocument.oSkinSettings.EnablePrint);
            Assert.False(oMain.currentDocument.oSkinSettings.EnableSound);
            Assert.Equal("UA-123", oMain.currentDocument.oSkinSettings.GaAccount);
            // The third click finishes the wizard and opens frmEditSave; DoEvents lets queued
            // window messages run before the check.
            btnNext.PerformClick();
            Application.DoEvents();
            Assert.NotNull(Ui.Child<frmEditSave>(oMain));
            string sEmbed = oWizard.changeMiniFlipperURL("http://www.example.com/reader's-corner/", "");
            Assert.DoesNotContain("reader's", sEmbed);
            Assert.Contains("reader\\u0027s", sEmbed);
            XmlDocument oDocument = new XmlDocument();
            oDocument.Load(Preview(oMain, "document.xml"));
            Assert.Equal("My Book", oDocument.DocumentElement["title"].InnerText);
            Assert.Equal("2", oDocument.DocumentElement["firsttocpage"].InnerText);
            // With no introduction image set, page 0 defaults to Page_0.swf.
            Assert.Equal("Page_0.swf", oDocument.SelectSingleNode("//pages/page[@pagenum='0']").Attributes["src"].Value);
            oMain.Close();
        }

        [Fact]
        public void SettingsAndTableOfContentsReachTheDocument()
        {
            frmMain oMain = Ui.Process(SamplePdf.Create(SamplePdf.NewFolder(), "book", 612, 792, 612, 792, 612, 792), true);
            frmEmagSettings oSettings = Ui.Show(oMain, new frmEmagSettings());
            Find<TextBox>(oSettings, "Settings_GeneralSettings_txtDocPublisher").Text = "Acme";
            Find<TextBox>(oSettings, "Settings_GeneralSettings_txtDocPublication").Text = "Books & More";
            Find<TextBox>(oSettings, "txtPort").Text = "40000";
            TextBox txtAdvW = Find<TextBox>(oSettings, "txtAdvW");
            txtAdvW.Text = "a5";
            // OnLeave is protected, so it is invoked by reflection to run the width check as if
            // focus left the box; the invalid a5 is replaced by 20.
            Assert.NotNull(Ui.CloseModal(() => typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(txtAdvW, new object[] { System.EventArgs.Empty })));
            Assert.Equal("20", txtAdvW.Text);
            Find<CheckBox>(oSettings, "Settings_ViewerSettings_chkenablesearch").Checked = false;
            Find<RadioButton>(oSettings, "rdbASPMail").Checked = true;
            // Index 3 selects the table-of-contents tab, whose grid starts with the sample's two
            // bookmarks.
            Find<TabControl>(oSettings, "tabControleMagSettings").SelectedIndex = 3;
            DataGridView dgvTOC = Find<DataGridView>(oSettings, "dgvTOC");
            Assert.Equal(2, dgvTOC.RowCount);
            // btnAddTOC appends a row at index 2, and moving it up places it between the two
            // chapters; the pattern below expects it labelled Sample Chapter pointing at page 1.
            Find<Button>(oSettings, "btnAddTOC").PerformClick();
            dgvTOC.Rows[2].Selected = true;
            Find<Button>(oSettings, "btnMoveUp").PerformClick();
            // setFinalValues copies the form's values into the document; every check after it
            // depends on this call.
            oSettings.setFinalValues();

            string sXml = oMain.currentDocument.getDocXMLString();
            Assert.Contains("<publisher pname=\"publisher\" id=\"0\">Acme</publisher>", sXml);
            XmlDocument oDocument = new XmlDocument();
            oDocument.LoadXml(sXml);
            // Parsing the XML proves the ampersand in Books & More was escaped.
            Assert.Equal("Books & More", oDocument.DocumentElement["publication"].InnerText);
            Assert.Equal(40000, oMain.currentDocument.oSkinSettings.EmailPort);
            Assert.Matches("label=\"Chapter One\"[^>]*/>\\s*<content[^>]*label=\"Sample Chapter\" gotopage=\"1\"/>\\s*<content[^>]*label=\"Chapter Two\" gotopage=\"3\"", sXml);
            Assert.Contains("<enablesearch pname=\"enablesearch\">False</enablesearch>", oMain.currentDocument.getSkinSettingsXMLString());
            // Choosing rdbASPMail sets the mail script file to sendmail.asp.
            Assert.Contains("<sendmailfilename pname=\"sendmailfilename\">sendmail.asp</sendmailfilename>", oMain.currentDocument.getSkinSettingsXMLString());

            // Clearing a required field makes validateBlankField return false.
            Find<MaskedTextBox>(oSettings, "Settings_ViewerSettings_txtThumbWidth").Text = "";
            bool bValid = true;
            Assert.NotNull(Ui.CloseModal(() => bValid = oSettings.validateBlankField()));
            Assert.False(bValid);
            oMain.Close();
        }

        [Fact]
        public void PreviewWritesTheIntroductionPageLogoAndSettings()
        {
            string sFolder = SamplePdf.NewFolder();
            frmMain oMain = Ui.Process(SamplePdf.Create(sFolder, "book", 612, 792, 612, 792, 612, 792), false);
            string sIntro = Path.Combine(sFolder, "intro.jpg"), sLogo = Path.Combine(sFolder, "logo.jpg"), sBackground = Path.Combine(sFolder, "bg.jpg");
            // A blank 300 by 400 bitmap serves as introduction, logo and background alike.
            using (Bitmap oImage = new Bitmap(300, 400))
                oImage.Save(sIntro, System.Drawing.Imaging.ImageFormat.Jpeg);
            File.Copy(sIntro, sLogo);
            File.Copy(sIntro, sBackground);
            oMain.oAppSettings.IntroductionImagePath = sIntro;
            oMain.oAppSettings.PublisherLogoPath = sLogo;
            oMain.currentDocument.oSkinSettings.BackgroundimagePath = sBackground;
            new clsPreview(oMain).IntializePreview();

            Assert.True(File.Exists(Preview(oMain, "Page_0.jpg")));
            Assert.True(File.Exists(Preview(oMain, Path.Combine("RES", "logo.jpg"))));
            Assert.True(File.Exists(Preview(oMain, Path.Combine("RES", "bg.jpg"))));
            XmlDocument oDocument = new XmlDocument();
            oDocument.Load(Preview(oMain, "document.xml"));
            XmlNode oIntro = oDocument.SelectSingleNode("//pages/page[@pagenum='0']");
            Assert.Equal("Page_0.jpg", oIntro.Attributes["src"].Value);
            // The introduction page's height is taken from the image, 400 pixels.
            Assert.Equal("400", oIntro["pageheight"].InnerText);
            string sSettings = File.ReadAllText(Preview(oMain, "offlinesettings.xml"));
            Assert.Contains("RES/logo.jpg", sSettings);
            Assert.Contains("RES/bg.jpg", sSettings);
            // offlineparams.xml sits in the Preview root, not in the DocID folder, and must name
            // the current DocID.
            Assert.Contains(oMain.currentDocument.oDocSettings.DocID, File.ReadAllText(Path.Combine(Application.StartupPath, "Preview", "offlineparams.xml")));
            oMain.Close();
        }
    }
}
