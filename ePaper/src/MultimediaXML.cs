using System;
using System.Xml;

namespace ePaper
{
    /// <summary>
    /// One media element of a page's multimedia section; it is written back as it was read.
    /// </summary>
    public class MultimediaXML
    {
        string m_sMediaXML;

        public MultimediaXML(XmlNode oMediaNode)
        {
            m_sMediaXML = oMediaNode.OuterXml;
        }

        public String returnMultimediaXML()
        {
            return "\n" + m_sMediaXML;
        }
    }
}
