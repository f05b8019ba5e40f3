/*
 * Downloads an XML document from a fixed update address, reads the text of the root's version
 * child, and saves a copy to the clsFolderSettings path. A network failure returns false with the
 * WebException status as the message, and other exceptions propagate.
 */
using System.Xml;

namespace ePaper
{
    public class clsCheckUpdate
    {
        public clsCheckUpdate()
        {
        }
        public bool CheckUpdate(out string errorMessage,out string version)
        {
            string url = "http://updates.example/download/Update.xml";
            errorMessage = "";
            version = "";
            try
            {
                XmlTextReader xtr = new XmlTextReader(url);
                // Ignoring the DTD and clearing both resolvers stops the load from fetching
                // external DTDs or entities.
                xtr.DtdProcessing = DtdProcessing.Ignore;
                xtr.XmlResolver = null;
                XmlDocument xdoc = new XmlDocument();
                xdoc.XmlResolver = null;
                xdoc.Load(xtr);
                version = xdoc.DocumentElement["version"].InnerText;
                xdoc.Save(clsFolderSettings.sSaveUpdateInfoXMLPath.ToString());
                xtr.Close();
            }
            catch (System.Net.WebException ex)
            {
                errorMessage = ex.Status.ToString();
                return false;
            }
            return true;
        }
    }
}
