/*
 * A singleton reads the product type, license file name and module id from ProductSettings.xml
 * beside the executable, then checks that module against a license file through the
 * LicProtectorEasyGo270 library. getInstance creates the object and runs init on the first call,
 * and later calls return the same object. Each licensing method builds a read key from the product
 * type, opens the license file under the common application data folder with PrepareForce, queries
 * it, and calls Quit. protectedMe is the full check and also sets DemoMode.
 */
using System;
using System.Xml;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Security;
using System.IO;

using LicProtectorEasyGo;

namespace ePaper.Class
{
    public class LicenseManager
    {
        #region constants
        protected const String LICENSEGENERATORNAME = "";
        #endregion

        #region members

        /// <summary>
        /// Shared instance, assigned on the first getInstance call and reused afterwards.
        /// </summary>
        private static LicenseManager m_oLicenseManager = null;
        /// <summary>
        /// Stays eInvalid until init overwrites it, and getReadKey adds no key characters for
        /// eInvalid.
        /// </summary>
        protected LicenseManager.ProductType m_eProductType = ProductType.eInvalid;
        protected String m_sModuleID;
        protected String m_sLicenseFile;

        /// <summary>
        /// Joins the common application data folder, a flipeffect subfolder and the name from init,
        /// so "a.lic" becomes "&lt;CommonApplicationData&gt;\flipeffect\a.lic".
        /// </summary>
        protected string getLicenseFile()
        {
            string sIndividualFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

            string sLicStd = Path.Combine(sIndividualFolderPath, @"flipeffect\" + m_sLicenseFile);

            return sLicStd;
        }

        #endregion

        #region Enums
        /// <summary>
        /// The first three members are implicitly 0, 1 and 2, so a producttype of "1" in the XML
        /// maps to lMonths_3. The cast in init accepts any integer without checking it.
        /// </summary>
        public enum ProductType
        {
            lMonth_1,
            lMonths_3,
            lMonths_6,
            eInvalid = -1
        };
        #endregion

        #region properties
        /// <summary>
        /// True from the constructor until protectedMe sets it from the ValidateEx status.
        /// </summary>
        public bool DemoMode { get; set; }
        public ProductType eProductType { get { if (m_eProductType == ProductType.eInvalid) { } return m_eProductType; } }
        #endregion
        #region Constructor - private for Singleton
        /// <summary>
        /// Private, so the only way to create an instance is getInstance, which also runs init.
        /// </summary>
        private LicenseManager()
        {
            DemoMode = true;
        }
        #endregion
        #region setup and singleton methods

        /// <summary>
        /// The "//" XPath picks the first matching element anywhere in the document. A missing file
        /// makes Load throw, a missing element makes InnerText throw NullReferenceException, and
        /// non-numeric text makes Convert.ToInt32 throw FormatException.
        /// </summary>
        protected void init()
        {
            XmlDocument xmlProdSettings = new XmlDocument();
            string sProdSettingPath = Path.Combine(Application.StartupPath, "ProductSettings.xml");
            xmlProdSettings.Load(sProdSettingPath);

            XmlNode nodeProdType = xmlProdSettings.SelectSingleNode("//producttype");
            m_eProductType = (ProductType)Convert.ToInt32(nodeProdType.InnerText);

            XmlNode nodeLicFile = xmlProdSettings.SelectSingleNode("//licfilename");
            m_sLicenseFile = nodeLicFile.InnerText;

            XmlNode nodeModuleID = xmlProdSettings.SelectSingleNode("//moduleid");
            m_sModuleID = nodeModuleID.InnerText;
        }

        public static LicenseManager getInstance()
        {
            // The instance is assigned before init runs, so if init throws, later calls return
            // that same object without running init again.
            if (m_oLicenseManager == null)
            {
                m_oLicenseManager = new LicenseManager();
                m_oLicenseManager.init();
            }
            return m_oLicenseManager;
        }
        #endregion

        #region Licensing functions
        /// <summary>
        /// Opens the license file with the product's read key and shows the library's own license
        /// viewer. Any exception is reported in a message box instead of being rethrown.
        /// </summary>
        public void showLicense()
        {
            //Show licensing in a lictviewer style!
            LicProtectorEasyGo270 lplicv = null;
            SecureString readKey = getReadKey();

            try
            {
                lplicv = new LicProtectorEasyGo270();

                String sIndividualFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                string sLicStd = getLicenseFile();

                lplicv.SecurityLevel = 1;
                // SecureStringToBSTR copies the key into an unmanaged BSTR, and PtrToStringBSTR
                // turns that back into a managed string because the library call takes a string.
                IntPtr bStr = Marshal.SecureStringToBSTR(readKey);
                Int32 nCode = (Int32)lplicv.PrepareForce(sLicStd, Marshal.PtrToStringBSTR(bStr));
                lplicv.SetLanguage((Int32)LPMessageLanguageEasyGo270.mlENGLISH);

                lplicv.ShowLicViewer();

                lplicv.Quit();
            }
            catch (Exception e)
            {
                MessageBox.Show("Error validating licence: " + e.Message, "Flip Effect Demo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Returns true only when NoOfDays for the module is above zero. If an exception is caught,
        /// nret stays 0 and the result is false.
        /// </summary>
        public bool updateValid()
        {
            Int32 nret = 0;
            LicProtectorEasyGo270 lplicv = null;
            SecureString readKey = getReadKey();

            try
            {
                lplicv = new LicProtectorEasyGo270();

                string sLicStd = getLicenseFile();

                lplicv.SecurityLevel = 1;
                IntPtr bStr = Marshal.SecureStringToBSTR(readKey);
                Int32 nCode = (Int32)lplicv.PrepareForce(sLicStd, Marshal.PtrToStringBSTR(bStr));
                nret = (int)lplicv.NoOfDays(m_sModuleID);
                    
                lplicv.SetLanguage((Int32)LPMessageLanguageEasyGo270.mlENGLISH);
                
                lplicv.Quit();
            }
            catch (Exception e)
            {
                MessageBox.Show("Error validating licence: " + e.Message, "Flip Effect Demo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (nret > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Appends the characters of the key that matches the product type. For eInvalid or any
        /// other value, nothing is appended.
        /// </summary>
        protected SecureString getReadKey()
        {
            SecureString readKey = new SecureString();

            switch (m_eProductType)
            {
                case ProductType.lMonth_1:
                    foreach (char c in "<READ_KEY_1_MONTH>")
                        readKey.AppendChar(c);
                    break;

                case ProductType.lMonths_3:
                    foreach (char c in "<READ_KEY_3_MONTHS>")
                        readKey.AppendChar(c);
                    break;
                case ProductType.lMonths_6:
                    foreach (char c in "<READ_KEY_6_MONTHS>")
                        readKey.AppendChar(c);
                    break;
            }

            return readKey;
        }

        /// <summary>
        /// Returns true only when PrepareAndCheck reports stValid for the module, and sets DemoMode
        /// as a side effect. Errors are shown in a message box and produce false.
        /// </summary>
        public bool protectedMe()
        {
            //create lp object, find licencing information and validate against it.
            //Is a demo?

            LicProtectorEasyGo270 lplicv = null;
            Boolean retVal = false;
            Int32 nCode = 0;
            String sCheckResult = "";
            try
            {
                SecureString readKey = getReadKey();

                lplicv = new LicProtectorEasyGo270();

                string sLicStd = getLicenseFile();

                lplicv.SecurityLevel = 1;
                IntPtr bStr = Marshal.SecureStringToBSTR(readKey);
                // The file is opened here first so that GetVal and ModuleName can read the module
                // data before the registration settings are set up.
                Int32 nCodePrep = (Int32)lplicv.PrepareForce(sLicStd, Marshal.PtrToStringBSTR(bStr));

                String sToAdvise = lplicv.GetVal(m_sModuleID, "TAG");
                lplicv.SetLanguage((Int32)LPMessageLanguageEasyGo270.mlENGLISH);
                String sModuleName = lplicv.ModuleName(m_sModuleID);

                lplicv.CheckSysdateChanged = true;
                lplicv.SetRegisterHelp("", "", "", "", "", "", "");
                String sRegImagePath = String.Concat(Application.StartupPath, @"\Aglaia.jpg");


                // sToAdvise is the module's TAG value read just above, and it is passed into the
                // registration settings.
                lplicv.SetRegisterSettings(sRegImagePath, true, true, "SELTAFEN Software",
                                    "Flip Effect",
                                    true, true, "info@vendor.example", "", true, "+(555) 555-0100",
                                    true, "+(555) 555-0101",
                                    "Your registration information is sent to our Activation Center. " +
                                    "Please allow 1 to 2 business days to send an unlock key.",
                                    0, "http://www.vendor.example/",
                                    "http://www.vendor.example/", sToAdvise,
                                    "");


                // This status code alone decides the return value. The BSTR copy of the key is
                // zeroed and freed right after its last use.
                nCode = (Int32)lplicv.PrepareAndCheck(sLicStd, Marshal.PtrToStringBSTR(bStr), m_sModuleID, "", true, false, ref sCheckResult);
                Marshal.ZeroFreeBSTR(bStr);

                String sMessage = "";
                Int32 LPStatusCode = (Int32)lplicv.ValidateEx(m_sModuleID, "", false, ref sMessage);

                // DemoMode is true exactly when ValidateEx reports stValidDummy, independent of
                // the PrepareAndCheck result.
                DemoMode = (LPStatusCode == (Int32)LPStatusEasyGo270.stValidDummy);

                if (nCode == (Int32)LPStatusEasyGo270.stValid)
                {
                    retVal = true;
                    return retVal;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Error validating licence: " + e.Message, "Flip Effect Demo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Reached when the check code was not stValid or an exception was caught. The library
            // object is shut down with Quit and false is returned.
            String retErrMsg = "Returncode: " + nCode.ToString() + ". " + lplicv.GetErrorMessage((LPStatusEasyGo270)nCode);

            lplicv.Quit();
            retVal = false;
            return retVal;
        }
        #endregion
    }
}
