using ePaper;
using ePaper.Class;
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
        public void LicenceCheckLeavesDemoModeOn()
        {
            LicenseManager oLicense = LicenseManager.getInstance();
            Assert.False(oLicense.protectedMe());
            Assert.True(oLicense.DemoMode);
            Assert.False(oLicense.updateValid());
        }
    }
}
