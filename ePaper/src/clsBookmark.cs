/*
 * Reads a PDF's bookmark outline and returns it as an XML fragment, with content elements nested
 * inside one customtoc element. getBookMark opens the document and hands the first bookmark to
 * PrintOutlineTree, which walks the tree recursively and appends to the shared retVal field.
 * Errors are shown in a message box. The finally block closes the document and appends the closing
 * tag, so a well-closed fragment is returned even after a failure, or when Extract is false.
 */
using System;
using pdftron;
using pdftron.PDF;

namespace ePaper
{
    public class clsBookmark
    {
        private PDFDoc doc = null;
        private string retVal = string.Empty;

        public clsBookmark()
        {
            // The PDFNet library is initialised before any PDFDoc is created.
            PDFNet.Initialize("YOUR_PDFNET_LICENSE_KEY");
        }
        public string getBookMark(string PDFFilePath, bool Extract)
        {
            try
            {
                // Resetting retVal at each call keeps repeated calls on the same instance from
                // accumulating entries.
                retVal = "<customtoc pname=\"customtoc\">";
                doc = new PDFDoc(PDFFilePath);
                doc.InitSecurityHandler();
                Bookmark root = doc.GetFirstBookmark();
                if(Extract)
                    PrintOutlineTree(root);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                if (doc != null)
                    doc.Close();
                retVal += "</customtoc>";
            }
            return retVal;
        }

        private void PrintOutlineTree(Bookmark item)
        {
            // Siblings are walked in order, and each child list is visited right after its parent,
            // so nested bookmarks come out as one flat list in outline order.
            for (; item.IsValid(); item = item.GetNext())
            {
                pdftron.PDF.Action a = item.GetAction();
                if (a.IsValid())
                {
                    // add a table of contents entry for this item
                    if (a.GetType() == pdftron.PDF.Action.Type.e_GoTo)
                    {
                        Destination dest = a.GetDest();
                        if (dest.IsValid())
                        {
                            Page pg = dest.GetPage();
                            retVal += string.Format("\r\n<content pname=\"content\" label=\"{0}\" gotopage=\"{1}\" />", clsUtility.ConvertSpecialCharaterXml(item.GetTitle()), pg.GetIndex());                            
                        }

                    }
                    else if (a.GetType() == pdftron.PDF.Action.Type.e_GoToR)
                    {
                        // Remote GoTo entries are always written with gotopage 1.
                        retVal += string.Format("\r\n<content pname=\"content\" label=\"{0}\" gotopage=\"{1}\" />", clsUtility.ConvertSpecialCharaterXml(item.GetTitle()),1);                        
                    }
                }

                if (item.HasChildren())
                {
                    PrintOutlineTree(item.GetFirstChild());
                }
            }
        }
    }
}
