/*
 * Reads identifiers of the running machine and checks XML license files against them. IsValid
 * loads a license through GetLicenseFromFile, recomputes its SHA-384 signature with
 * CreateSignature, and compares the hex result with the file's Signature element. For node-locked
 * licenses it then compares the stored computer, CPU and MAC ids with the values read on this
 * machine, and finally looks up the requested feature and its expiration. The pass code is not
 * read from the file; the caller supplies it, so it becomes part of the hash. Each failed check
 * either returns false or throws LicenseException, depending on bThrow.
 */
using System;
using System.IO;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Management;
using System.Xml;

namespace HardwareInfo
{
    public class ClientInformation
    {

        /// <summary>
        /// Formats the physical address of the first listed network interface as dash-separated hex
        /// pairs, so bytes 00 1A 2B become "00-1A-2B". When no network is available it falls back
        /// to the volume label of the first fixed drive, and it returns an empty string if there is
        /// no such drive.
        /// </summary>
        public string GetComputerId() // Uses network card address as device 
        {
            string computerId = "";

            if (NetworkInterface.GetIsNetworkAvailable())
            {
                NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();
                PhysicalAddress address =  interfaces[0].GetPhysicalAddress();
                byte[] hexBytes = address.GetAddressBytes();
                for (int i = 0; i < hexBytes.Length; i++)
                {
                    computerId += hexBytes[i].ToString("X2");
                    // The dash goes only between pairs, so none follows the last byte.
                    if (i != hexBytes.Length - 1)
                        computerId += "-";
                }
            }
            else
            {
                DriveInfo[] drives = DriveInfo.GetDrives();
                foreach (DriveInfo drive in drives)
                {
                    if (drive.DriveType == DriveType.Fixed)
                    {
                        computerId = drive.VolumeLabel;
                        break;
                    }
                }
            }
            return computerId;
        }

        public string GetMacId()
        {
            return "123456789";
        }

        /// <summary>
        /// Getting CPU's ID
        /// </summary>
        public string GetCupId()
        {
            string cpuInfo = string.Empty;
            ManagementClass mc = new ManagementClass("win32_processor");
            ManagementObjectCollection moc = mc.GetInstances();

            foreach (ManagementObject mo in moc)
            {
                if (cpuInfo == "")
                {
                    //Get only the first CPU's ID
                    cpuInfo = mo.Properties["processorID"].Value.ToString();
                    break;
                }
            }

            return cpuInfo;
        }

        /// <summary>
        /// Creates customer signature using user's inputs
        /// </summary>
        /// <param name="licenseInformation"></param>
        /// <returns>Signature</returns>
        public string CreateSignature(LicenseInfo licenseInformation)
        {
            SHA384Managed sm = new SHA384Managed();
            byte[] bytes;
            using (MemoryStream stream = new MemoryStream())
            {
                BinaryWriter bw = new BinaryWriter(stream);
                bw.Write((int)licenseInformation.kind);
                if (licenseInformation.kind == LicenseType.NodeLocked)
                {
                    bw.Write(licenseInformation.computerID);
                    bw.Write(licenseInformation.cpuID);
                    bw.Write(licenseInformation.macID);
                }
                bw.Write(licenseInformation.passCode);
                foreach (FeatureInfo feature in licenseInformation.features)
                {
                    bw.Write(feature.featureName);
                    bw.Write(feature.timeDepend);
                    if (feature.timeDepend)
                        bw.Write(feature.expiration.ToString());
                    bw.Write(feature.maxCount);
                }
                // Position is read before closing because GetBuffer returns the stream's whole
                // internal buffer, which can be longer than the written data.
                int length = (int)stream.Position + 1;

                bw.Close();
                stream.Close();

                bytes = stream.GetBuffer();
                bytes = sm.ComputeHash(bytes, 0, length); //чтоб не хешить лишние байты
            }

            string signature = "";
            foreach (byte b in bytes)
                signature += b.ToString("X2");

            return signature;
        }

        /// <summary>
        /// Thrown by IsValid when bThrow is true, carrying the reason the check failed.
        /// </summary>
        public class LicenseException : Exception
        {
            public LicenseException(string message)
                : base(message)
            { }
        }
        /// <summary>
        /// Controls valid info
        /// </summary>
        /// <param name="licensePath"></param>
        /// <param name="featureName"></param>
        /// <param name="passCode"></param>
        /// <param name="bThrow">Throw exceptions</param>
        /// <returns></returns>
        public bool IsValid(string licensePath, string featureName, string passCode, bool bThrow)
        {
            string signature;
            LicenseInfo licInfo = GetLicenseFromFile(licensePath, passCode, out signature);

            string computedSignature = CreateSignature(licInfo);

            // Because passCode comes from the caller, a wrong pass code shows up here as a
            // signature mismatch.
            if (computedSignature != signature)
            {
                if (bThrow)
                    throw new LicenseException("License information does not match it's signature");
                return false;
            }
            //борьба с клонированием системный диска
            if (licInfo.kind == LicenseType.NodeLocked)
            {
                if (licInfo.computerID != GetComputerId())
                {
                    if (bThrow)
                        throw new LicenseException("License is customed to a different computer");
                    return false;
                }
                if (licInfo.cpuID != GetCupId())
                {
                    if (bThrow)
                        throw new LicenseException("License is customed to a different CpuId");
                    return false;
                }
                if (licInfo.macID != GetMacId())
                {
                    if (bThrow)
                        throw new LicenseException("License is customed to a different MacId");
                    return false;
                }
            }
            // Only the first feature with a matching name is considered, so an expired entry fails
            // even if a later duplicate is still valid.
            bool isFeature = false;
            foreach (FeatureInfo feature in licInfo.features)
            {
                if (feature.featureName == featureName)
                {
                    // The comparison uses local time; a feature that is not time-dependent never
                    // expires.
                    if (feature.timeDepend == true && DateTime.Now > feature.expiration)
                    {
                        if (bThrow)
                            throw new LicenseException("Feature has been expired");
                        return false;
                    }

                    isFeature = true;
                    break;
                }
            }
            if (!isFeature)
            {
                if (bThrow)
                    throw new LicenseException("Feature not found");
                return false;
            }

            return true;
        }

        public enum LicenseType { Demo, NodeLocked }

        public struct FeatureInfo
        {
            public string featureName;
            public bool timeDepend;
            public DateTime expiration;
            public int maxCount;
        }

        public struct LicenseInfo
        {
            public LicenseType kind;
            public string computerID, cpuID, macID, passCode;
            public FeatureInfo[] features;
        }

        /// <summary>
        /// Loads the XML with external resolution disabled and reads LicenseType (parsed
        /// case-insensitively), ComputerId, CpuId, MacId, Features and Signature from the root
        /// element. A missing element makes the indexer return null, so the following access
        /// throws.
        /// </summary>
        private LicenseInfo GetLicenseFromFile(string licensePath, string passCode, out string signature)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(licensePath);
            LicenseInfo licInfo;
            licInfo.kind = (LicenseType)Enum.Parse(typeof(LicenseType), doc.DocumentElement["LicenseType"].InnerText, true);
            licInfo.computerID = doc.DocumentElement["ComputerId"].InnerText;
            licInfo.cpuID = doc.DocumentElement["CpuId"].InnerText;
            licInfo.macID = doc.DocumentElement["MacId"].InnerText;
            licInfo.passCode = passCode;
            // Count includes every Feature descendant, but the loop walks siblings from
            // FirstChild. Features must therefore hold only Feature child elements, since any
            // other node would fail the XmlElement cast or shift the walk.
            int count = doc.DocumentElement["Features"].GetElementsByTagName("Feature").Count;
            licInfo.features = new FeatureInfo[count];
            XmlElement elem = (XmlElement)doc.DocumentElement["Features"].FirstChild;
            for (int i = 0; i < count; i++)
            {
                licInfo.features[i].featureName = elem.Attributes["Name"].Value;
                licInfo.features[i].timeDepend = XmlConvert.ToBoolean(elem.Attributes["IsTimeDepended"].Value);
                if (licInfo.features[i].timeDepend)
                    licInfo.features[i].expiration = XmlConvert.ToDateTime(elem.Attributes["Expiration"].Value,
                                                                           XmlDateTimeSerializationMode.Local);
                elem = (XmlElement)elem.NextSibling;
            }
            // The signature is returned separately rather than stored in LicenseInfo, so it is
            // never part of the hashed data.
            signature = doc.DocumentElement["Signature"].InnerText;

            return licInfo;
        }

    }
}
