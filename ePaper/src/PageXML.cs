/*
 * Turns a list of page XML nodes into rebuilt page markup strings. The constructor runs
 * initializeFromXml, which reads each node's attributes into the shared page fields and writes one
 * page fragment from those fields. Link and multimedia children are rebuilt through LinksXML and
 * MultimediaXML. Each fragment goes into m_oPages, and returnPageXML joins them in node order.
 * After construction, the properties hold the values of the last node read.
 */
using System;
using System.Xml;
using System.Collections;

namespace ePaper
{
	public class PageXML
	{
		private string m_sPageName;
		private int m_nPageNumber;
		private string m_sLabel;
		private string m_sPageSrc;
		private int m_nPageWidth;
		private int m_nPageHeight;
		private int m_sPageCover;
		/// <summary>
		/// Holds one markup string per page node, in node order; it is replaced by a new list on
		/// every initializeFromXml call.
		/// </summary>
		public ArrayList m_oPages;
		private LinksXML oLink;
		private MultimediaXML oMultimedia;
		
		public PageXML(XmlNodeList oPages)
		{
			initializeFromXml(oPages);
		}
		
		public string PageName {
			get { return m_sPageName; }
			set { m_sPageName = value; }
		}
		
		public int Cover {
			get { return m_sPageCover; }
			set { m_sPageCover = value; }
		}
		
		public int PageNumber {
			get { return m_nPageNumber; }
			set { m_nPageNumber = value; }
		}

		public string Label {
			get { return m_sLabel; }
			set { m_sLabel = value; }
		}
		
		public string PageSWFSrc {
			get { return m_sPageSrc; }
			set { m_sPageSrc = value; }
		}
		

		
		public int PageWidth {
			get { return m_nPageWidth; }
			set { m_nPageWidth = value; }
		}
		
		public int PageHeight {
			get { return m_nPageHeight; }
			set { m_nPageHeight = value; }
		}
		
		public void initializeFromXml(XmlNodeList oPages)
		{
			m_oPages = new ArrayList();
			string sPages = "";
			foreach (XmlNode oPage in oPages)
			{
				// The fields are not cleared between nodes, so an attribute missing on one node
				// keeps the value read from the previous node.
				for (int i = 0; i < oPage.Attributes.Count; i++)
				{
					switch (oPage.Attributes[i].Name)
					{
						case "page":
							{
								m_sPageName = oPage.Attributes.GetNamedItem("page").Value;
								break;
							}
						case "pagenum":
							{
								m_nPageNumber = Convert.ToInt32(oPage.Attributes.GetNamedItem("pagenum").Value);
								break;
							}
						case "label":
							{
								m_sLabel = oPage.Attributes.GetNamedItem("label").Value;
								break;
							}
						case "src":
							{
								// An empty src falls back to a name built from PageNumber, which
								// is this node's number only if pagenum comes before src in
								// attribute order; e.g. pagenum="3" then src="" with OutputType 0
								// gives Page_3.jpg, and any other OutputType number gives
								// Page_3.swf.
								if (string.IsNullOrEmpty(oPage.Attributes.GetNamedItem("src").Value))
								{
									if (Convert.ToInt16(System.Configuration.ConfigurationSettings.AppSettings["OutputType"].ToString()) == 0)
									{
										m_sPageSrc = "Page_" + this.PageNumber.ToString() + ".jpg";
									}
									else
									{
										m_sPageSrc = "Page_" + this.PageNumber.ToString() + ".swf";
									}
								}
								else
								{
									m_sPageSrc = oPage.Attributes.GetNamedItem("src").Value;
								}

								break;
							}
						case "width":
							{
								m_nPageWidth = Convert.ToInt32(oPage.Attributes.GetNamedItem("width").Value);
								break;
							}
						case "height":
							{
								m_nPageHeight = Convert.ToInt32(oPage.Attributes.GetNamedItem("height").Value);
								break;
							}
						case "cover":
							{
								m_sPageCover = Convert.ToInt32(oPage.Attributes.GetNamedItem("cover").Value);
								break;
							}

						default:
							break;
					}
				}
				// Label and source go through clsUtility.ConvertSpecialCharaterXml before being
				// placed in attribute values, while pname is always the literal "page".
				sPages = "<page pname=\"page\" pagenum=\"" + PageNumber + "\" label=\"" + clsUtility.ConvertSpecialCharaterXml(Label) + "\"";
				// The written cover flag comes only from page number 0, not from the cover
				// attribute read above.
				if (PageNumber == 0)
					sPages = sPages + " cover=\"1\"";
				sPages = sPages + " src=\"" + clsUtility.ConvertSpecialCharaterXml(PageSWFSrc) + "\">";
				sPages += "\n<pagewidth pname=\"pagewidth\">" + PageWidth + "</pagewidth> ";
				sPages += "\n<pageheight pname=\"pageheight\">" + PageHeight + "</pageheight> ";
				
				// When link children exist, each is regenerated by LinksXML; otherwise the first
				// links element is copied as it stands.
				if (oPage.SelectNodes("links/link").Count > 0)
				{
					sPages += "<links pname=\"links\">";
					
					foreach (XmlNode LinksChild in oPage.SelectNodes("links/link"))
					{
						oLink = new LinksXML(LinksChild);
						sPages += oLink.returnLinkXML();
					}
					sPages += "</links>";
				}
				else
				{
					sPages += oPage.SelectNodes("links")[0].OuterXml.ToString();
				}
				
				// Multimedia output is added only when a multimedia element exists, and follows
				// the same regenerate-or-copy rule as links.
				if (oPage.SelectNodes("multimedia").Count > 0)
				{
				
				if (oPage.SelectNodes("multimedia/media").Count > 0)
				{
					sPages += "<multimedia pname=\"multimedia\">";
					
					foreach (XmlNode MultimediaChild in oPage.SelectNodes("multimedia/media"))
					{
						oMultimedia = new MultimediaXML(MultimediaChild);
						sPages += oMultimedia.returnMultimediaXML();
					}
					sPages += "</multimedia>";
				}
				else
				{
					sPages += oPage.SelectNodes("multimedia")[0].OuterXml.ToString();
					
				}
				
			}
				sPages += "\n</page>";
				m_oPages.Add(sPages);
			}
		}
		
		/// <summary>
		/// Concatenates the stored fragments with no separator or wrapping root, so the result is
		/// empty when no page nodes were given.
		/// </summary>
		public string returnPageXML()
		{
			string sReturnStr = "";

			for (int i = 0; i < m_oPages.Count;i++ )
			{
				sReturnStr = sReturnStr + m_oPages[i].ToString();
			}

			return sReturnStr;
		}
		
		
	}
}
