// Stand-in for the LicProtectorEasyGo licence library (an outside library, not served). It holds
// only the members LicenseManager calls and always refuses: no licence is installed, so the
// program runs in demo mode.
using System;
using System.Windows.Forms;

namespace LicProtectorEasyGo
{
    public enum LPStatusEasyGo270
    {
        stValid = 0,
        stValidDummy = 1,
        stNoLicense = 2
    }

    public enum LPMessageLanguageEasyGo270
    {
        mlENGLISH = 0
    }

    public class LicProtectorEasyGo270
    {
        public int SecurityLevel { get; set; }
        public bool CheckSysdateChanged { get; set; }

        public LPStatusEasyGo270 PrepareForce(string sLicenseFile, string sReadKey)
        {
            return LPStatusEasyGo270.stNoLicense;
        }

        public LPStatusEasyGo270 PrepareAndCheck(string sLicenseFile, string sReadKey, string sModuleID, string sTag,
            bool bShowDialog, bool bForce, ref string sResult)
        {
            sResult = "No licence is installed.";
            return LPStatusEasyGo270.stNoLicense;
        }

        public LPStatusEasyGo270 ValidateEx(string sModuleID, string sTag, bool bShowDialog, ref string sMessage)
        {
            sMessage = "No licence is installed.";
            return LPStatusEasyGo270.stValidDummy;
        }

        public int NoOfDays(string sModuleID)
        {
            return 0;
        }

        public string GetVal(string sModuleID, string sKey)
        {
            return "";
        }

        public string ModuleName(string sModuleID)
        {
            return sModuleID;
        }

        public string GetErrorMessage(LPStatusEasyGo270 eStatus)
        {
            return eStatus == LPStatusEasyGo270.stValid ? "" : "No licence is installed.";
        }

        public void SetLanguage(int nLanguage)
        {
        }

        public void SetRegisterHelp(string s1, string s2, string s3, string s4, string s5, string s6, string s7)
        {
        }

        public void SetRegisterSettings(string sImagePath, bool b1, bool b2, string sCompany, string sProduct,
            bool b3, bool b4, string sEmail, string s1, bool b5, string sPhone, bool b6, string sFax, string sText,
            int n1, string sURL1, string sURL2, string sAdvise, string s2)
        {
        }

        public void ShowLicViewer()
        {
            MessageBox.Show("No licence is installed. The program runs in demo mode.", "Licence",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void Quit()
        {
        }
    }
}
