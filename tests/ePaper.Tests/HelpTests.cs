/*
 * Checks two refusals: an update check that cannot reach a server must return false with an error
 * text and an empty version, and a licence whose signature does not match must be refused by
 * IsValid.
 */
using System.IO;
using HardwareInfo;
using Xunit;

namespace ePaper.Tests
{
    public class HelpTests
    {
        [Fact]
        public void CheckUpdateReportsTheErrorWithoutAServer()
        {
            string sError, sVersion;
            Assert.False(new clsCheckUpdate().CheckUpdate(out sError, out sVersion));
            Assert.NotEqual("", sError);
            Assert.Equal("", sVersion);
        }

        [Fact]
        public void IsValidRefusesALicenceWhoseSignatureDoesNotMatch()
        {
            // NewFolder gives a fresh random folder, so this licence file cannot collide with
            // another test's.
            string sLicense = Path.Combine(SamplePdf.NewFolder(), "licence.xml");
            File.WriteAllText(sLicense,
                "<License><LicenseType>Demo</LicenseType><ComputerId/><CpuId/><MacId/>" +
                "<Features><Feature Name=\"Publish\" IsTimeDepended=\"false\"/></Features>" +
                "<Signature>00</Signature></License>");
            ClientInformation oInfo = new ClientInformation();
            Assert.False(oInfo.IsValid(sLicense, "Publish", "pass", false));
            // The licence check is the same as the line before; only the last argument differs,
            // and with it true the refusal comes as a LicenseException carrying the mismatch
            // message.
            ClientInformation.LicenseException oRefused = Assert.Throws<ClientInformation.LicenseException>(() => oInfo.IsValid(sLicense, "Publish", "pass", true));
            Assert.Equal("License information does not match it's signature", oRefused.Message);
        }
    }
}
