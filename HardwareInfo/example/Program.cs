// Example of the HardwareInfo library: prints the library's computer and MAC ids and shows IsValid refusing a
// licence file whose signature does not match its contents.
using System;
using System.IO;
using HardwareInfo;

static class Example
{
    static void Main()
    {
        ClientInformation oInfo = new ClientInformation();
        Console.WriteLine("Computer id: " + oInfo.GetComputerId());
        Console.WriteLine("MAC id:      " + oInfo.GetMacId());

        string sLicense = Path.Combine(Path.GetTempPath(), "example-licence.xml");
        File.WriteAllText(sLicense,
            "<License><LicenseType>Demo</LicenseType><ComputerId/><CpuId/><MacId/>" +
            "<Features><Feature Name=\"Publish\" IsTimeDepended=\"false\"/></Features>" +
            "<Signature>00</Signature></License>");
        Console.WriteLine("IsValid:     " + oInfo.IsValid(sLicense, "Publish", "pass", false));
        try
        {
            oInfo.IsValid(sLicense, "Publish", "pass", true);
        }
        catch (ClientInformation.LicenseException ex)
        {
            Console.WriteLine("Refused:     " + ex.Message);
        }
    }
}
