/*
 * Wraps a list of page XML nodes and returns them inside a pages element marked with jpg image
 * type, with the inner page markup supplied by a PageXML built once in the constructor.
 */
using System.Windows.Forms;
using System.Xml;

namespace ePaper
{
    public class PageCollection
    {
        XmlNodeList nodePages;
        PageXML oPage;

        //page Constructor
        public PageCollection(XmlNodeList oPages)
        {
            nodePages = oPages;
            oPage = new PageXML(oPages);
        }
        public string returnPagesCollectionXML()
        {
            string XMLRepresentation = "\n" + @"<pages pname=""pages"" imgtype=""jpg"">";

            XMLRepresentation += oPage.returnPageXML();

            XMLRepresentation += "</pages>";
            return XMLRepresentation;
        }
    }
}
