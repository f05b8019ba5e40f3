/*
 * Turns XML nodes into XML text fragments for a table of contents and for page links. TocXML walks
 * a list of nodes, keeps the last pname, label and page number it saw, and builds one content
 * fragment per node. returnContentXML then wraps those fragments in a customtoc element. LinksXML
 * reads the attributes of one link node into fields, and returnLinkXML writes them back as a
 * single link element. Label and target text go through clsUtility.ConvertSpecialCharaterXml
 * before they are output.
 */
using System;
using System.Collections;
using System.Xml;


namespace ePaper
{
    /// <summary>
    /// Holds table-of-contents entries. After construction, its properties show the values from the
    /// last node that carried each attribute.
    /// </summary>
    public class TocXML
    {
        string m_pName = null;
        string m_sLabel = null;
        int m_nPageNo = 0;

        /// <summary>
        /// Holds one content fragment string per input node, in input order. It is filled by
        /// initializeFromXml.
        /// </summary>
        public ArrayList m_oContents;

        public TocXML(XmlNodeList oTocNodelist)
        {
            initializeFromXml(oTocNodelist);
        }


        public string Pname
        {
            get { return m_pName; }
            set { m_pName = value; }
        }

        public string PageLabel
        {
            get { return m_sLabel; }
            set { m_sLabel = value; }
        }


        public int PageNo
        {
            get { return m_nPageNo; }
            set { m_nPageNo = value; }
        }


        /// <summary>
        /// Calling this again replaces m_oContents, but the fields are not reset. For example, take
        /// a first node with label="Intro" gotopage="1" and a second node with only gotopage="5".
        /// The second entry comes out as label Intro with gotopage 5. An empty node list leaves
        /// m_oContents empty.
        /// </summary>
        public void initializeFromXml(XmlNodeList oTocNodelist)
        {
            m_oContents = new ArrayList();

            string sTocXML = "";

            if (oTocNodelist.Count > 0)
            {
                foreach (XmlNode oLinkNode in oTocNodelist)
                {
                    // Attribute names are matched case-sensitively, so "Label" is ignored. A
                    // gotopage value that is not numeric makes Convert.ToInt32 throw, and
                    // construction stops there.
                    if (oLinkNode.Attributes.Count > 0)
                    {
                        for (int i = 0; i < oLinkNode.Attributes.Count; i++)
                        {
                            switch (oLinkNode.Attributes[i].Name)
                            {
                                case "pname":
                                    m_pName = oLinkNode.Attributes.GetNamedItem("pname").Value;
                                    break;

                                case "label":
                                    m_sLabel = oLinkNode.Attributes.GetNamedItem("label").Value;
                                    break;

                                case "gotopage":
                                    m_nPageNo = Convert.ToInt32(oLinkNode.Attributes.GetNamedItem("gotopage").Value);
                                    break;

                            }

                        }
                    }

                    // Every entry is written with pname "content", whatever pname the node had.
                    // Only the label is escaped; the page number is written as an integer.
                    sTocXML = "\n<content pname=\"content\" label=\"" + clsUtility.ConvertSpecialCharaterXml(m_sLabel) +
                        "\" gotopage=\"" + m_nPageNo + "\"/>";
                    m_oContents.Add(sTocXML);
                }
            }


        }

        /// <summary>
        /// Concatenates the stored fragments inside a customtoc element. The result must be built
        /// from m_oContents, so it needs initializeFromXml to have run first.
        /// </summary>
        public String returnContentXML()
        {
            string sTocContantXML = "<customtoc pname=\"customtoc\" >";
            // With no entries, the function returns an empty customtoc element that starts with a
            // newline. The filled form has no leading newline.
            if (m_oContents.Count > 0)
            {
                for (int i = 0; i < m_oContents.Count; i++)
                {
                    sTocContantXML = sTocContantXML + m_oContents[i].ToString();
                }

                sTocContantXML = sTocContantXML + "</customtoc>";
            }

            else
                sTocContantXML = "\n<customtoc pname=\"customtoc\" ></customtoc>";

            return sTocContantXML;
        }
    }

    //
    //------- class for links xml -------------
    //

    public class LinksXML
    {
        /// <summary>
        /// These fields stay at null or 0 when their attribute is absent. m_linkLabel has no
        /// property and is only reached through returnLinkXML.
        /// </summary>
        string m_sourceRect;
        int m_linkType;
        int m_destPage;
        string m_targateURL;
        string m_pname;
        string m_linkLabel;

        public LinksXML(XmlNode oLinkNode)
        {
            initializeFromXml(oLinkNode);
        }

        //
        //------- Properties Section -------------
        //

        public string SourceRectangle
        {
            get { return m_sourceRect; }
            set { m_sourceRect = value; }
        }

        public int LinkType
        {
            get { return m_linkType; }
            set { m_linkType = value; }
        }

        public int DestinationPageNumber
        {
            get { return m_destPage; }
            set { m_destPage = value; }
        }

        public string URL
        {
            get { return m_targateURL; }
            set { m_targateURL = value; }
        }

        public string Pname
        {
            get { return m_pname; }
            set { m_pname = value; }
        }

        //
        //------- Methods Section --------------
        //

        public void initializeFromXml(XmlNode oPageNode)
        {
            // Accepts several spellings of the link type and target attributes. If a node has more
            // than one, the one that comes last in attribute order wins.
            if (oPageNode.Attributes.Count > 0)
            {
                for (int i = 0; i < oPageNode.Attributes.Count; i++)
                {
                    switch (oPageNode.Attributes[i].Name)
                    {
                        case "pname":
                            m_pname = oPageNode.Attributes.GetNamedItem("pname").Value;
                            break;

                        case "LinkType":                            
                            m_linkType = Convert.ToInt32(oPageNode.Attributes.GetNamedItem("LinkType").Value);
                            break;

                        case "linktype":
                            m_linkType = Convert.ToInt32(oPageNode.Attributes.GetNamedItem("linktype").Value);
                            break;

                        case "linklabel":
                            m_linkLabel = oPageNode.Attributes.GetNamedItem("linklabel").Value.Trim();
                            break;

                        case "destpage":
                            // An empty destpage is treated as page 0 instead of being passed to
                            // Convert.ToInt32. A non-numeric value still throws.
                            if (!string.IsNullOrEmpty(oPageNode.Attributes.GetNamedItem("destpage").Value))
                                m_destPage = Convert.ToInt32(oPageNode.Attributes.GetNamedItem("destpage").Value);
                            else
                                m_destPage = 0;
                            break;

                        case "sourcerect":
                            m_sourceRect = oPageNode.Attributes.GetNamedItem("sourcerect").Value;
                            break;

                        // The target is escaped at read time, so returnLinkXML writes m_targateURL
                        // as it is. The URL property therefore returns the escaped text.
                        case "targetURI":
                            m_targateURL = clsUtility.ConvertSpecialCharaterXml(oPageNode.Attributes.GetNamedItem("targetURI").Value);
                            break;

                        case "targeturi":                            
                            m_targateURL = clsUtility.ConvertSpecialCharaterXml(oPageNode.Attributes.GetNamedItem("targeturi").Value);
                            break;

                        case "targeturl":                            
                            m_targateURL = clsUtility.ConvertSpecialCharaterXml(oPageNode.Attributes.GetNamedItem("targeturl").Value);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Always writes the attribute names linklabel, LinkType, destpage and targetURI, whichever
        /// spelling was read. The label is trimmed on read and escaped here. The source rectangle
        /// is inserted without escaping.
        /// </summary>
        public String returnLinkXML()
        {
            string sXML;
            sXML = "\n<link pname=\"link\" linklabel=\"" + clsUtility.ConvertSpecialCharaterXml(m_linkLabel) + "\" LinkType=\"" + LinkType + "\" sourcerect=\"" + SourceRectangle + "\""
                + " destpage=\"" + DestinationPageNumber + "\"  targetURI=\""+m_targateURL+"\" /> ";

            return sXML;
        }
    }
}
