/*
 * Smoke tests for start-up: the main window's members, clsFormProcessing finding and closing child
 * forms by name, and the license manager's demo state.
 */
using ePaper;
using ePaper.Class;
using System.Windows.Forms;
using Xunit;

namespace ePaper.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowHoldsDocumentAndSettings()
        {
            using (frmMain oMain = new frmMain())
            {
                Assert.True(oMain.IsMdiContainer);
                Assert.NotNull(oMain.MainMenuStrip);
                Assert.NotNull(oMain.currentDocument);
                Assert.NotNull(oMain.oAppSettings);
            }
        }

        [Fact]
        public void FormProcessingFindsAndClosesAnOpenForm()
        {
            frmMain oMain = Ui.ShowMain();
            clsFormProcessing oForms = new clsFormProcessing();
            // ShowForm reports whether a form of that name is open: frmWelcome is, frmEmagSettings
            // is not.
            Assert.True(oForms.ShowForm("frmWelcome"));
            Assert.False(oForms.ShowForm("frmEmagSettings"));
            oForms.closeForm("frmWelcome");
            // DoEvents lets the close take effect before checking again.
            Application.DoEvents();
            Assert.False(oForms.ShowForm("frmWelcome"));
            Assert.Null(Ui.Child<frmWelcome>(oMain));
            oMain.Close();
        }

        [Fact]
        public void LicenceCheckLeavesDemoModeOn()
        {
            // protectedMe must return false, with DemoMode staying on and updateValid false.
            LicenseManager oLicense = LicenseManager.getInstance();
            Assert.False(oLicense.protectedMe());
            Assert.True(oLicense.DemoMode);
            Assert.False(oLicense.updateValid());
        }
    }
}
