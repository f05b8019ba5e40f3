/*
 * Holds one flip-book document's settings and converts them to and from XML strings.
 * intializeByXML or ChangeDocSettings fills the document settings, pages, table of contents and
 * link constants. The skin then comes from intializeSkinSettingByXML,
 * intializeSavedSkinSettingByXML or the fixed defaults in intializeSkinSettings. The first skin
 * reader and the defaults copy link colors from oLinkConstants, so a document initializer must run
 * before them. The writers rebuild the XML that the readers parse back, the document file by child
 * position and skin files by element name. Bad input is not caught: a missing element or
 * unparsable text throws out of the reader.
 */
using System;
using System.IO;
using System.Xml;
using System.Configuration;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Timers;
using System.Web;
using ePaper; using Utils.MessageBoxExLib;



namespace ePaper
{
 /// <summary>
 /// All state lives in public fields, so callers can read or replace any part between calls, and
 /// the writers use whatever is there at call time.
 /// </summary>
 public class Doc 
 {
  public string m_filePath;
  /// <summary>
  /// Written as the id attribute of the publisher element by getDocXMLString. Nothing in this class
  /// assigns it, so it stays 0 unless a caller sets it.
  /// </summary>
  public int  m_publisher_id;
  /// <summary>
  /// Written as the id attribute of the publication element by getDocXMLString. Like the publisher
  /// id, no reader here restores it from a file.
  /// </summary>
  public int  m_publication_id;
  /// <summary>
  /// Replaced with a new object by intializeByXML and ChangeDocSettings. The document, offline and
  /// mini-flipper writers all dereference it, so one of those two must have run first.
  /// </summary>
  public clsDocSettings       oDocSettings;
  /// <summary>
  /// Built from page nodes by both document initializers. getDocXMLString appends whatever XML this
  /// collection returns for the pages.
  /// </summary>
  public PageCollection       oPagesCollection;
  public int m_nNumberOfPages=0;
 
  /// <summary>
  /// Each skin initializer assigns a new object here, so settings from an earlier call never carry
  /// over to the next one.
  /// </summary>
  public clsSkinSettings      oSkinSettings;
  /// <summary>
  /// Colors, alphas and hover colors for the URL, email and page link kinds. The document
  /// initializers create it, and the skin writers, intializeSkinSettingByXML and
  /// intializeSkinSettings read it.
  /// </summary>
  public clsConstants     oLinkConstants;
  /// <summary>
  /// Custom table of contents. getDocXMLString calls its returnContentXML, so it must be set before
  /// that writer runs.
  /// </summary>
  public TocXML           oTOCContent;  
  /// <summary>
  /// Leaves every reference field null. Call a document initializer and then a skin initializer
  /// before any writer other than the two fixed mini-flipper skin and offline methods.
  /// </summary>
  public Doc()
  {
   
  }

  #region "XMLRead"

  /// <summary>
  ///  Implementation of XML 
  /// </summary>
  public void intializeByXML(XmlDocument oXmlDoc, int nNumberOfPages)
  {
    
   //intialize document settings
   XmlNodeList   oNodeList = oXmlDoc.SelectNodes("//DigitalFlipDoc");   
   // Document settings are read by child position, not by name. Children 0 to 9 of the first
   // DigitalFlipDoc element must come in the order getDocXMLString writes them. This depends on
   // whitespace between elements not being kept as nodes, which is the XmlDocument default. With
   // no DigitalFlipDoc element, oNodeList[0] is null and the next access throws.
   oDocSettings  = new clsDocSettings();
   oDocSettings.DocID       = oNodeList[0].ChildNodes.Item(0).InnerText; 
   oDocSettings.Publisher   = oNodeList[0].ChildNodes.Item(1).InnerText;
   oDocSettings.Publication = oNodeList[0].ChildNodes.Item(2).InnerText;
   oDocSettings.Title       = oNodeList[0].ChildNodes.Item(3).InnerText;
   oDocSettings.FileName    = oNodeList[0].ChildNodes.Item(4).InnerText;
   // Convert.ToInt64 throws FormatException for text that is not a number. An empty element gives
   // an empty InnerText and throws too.
   oDocSettings.FileSize    = Convert.ToInt64(oNodeList[0].ChildNodes.Item(5).InnerText); 
   // Width, height, resolution and first TOC page go through Convert.ToInt32. Values beyond the
   // int range throw OverflowException.
   oDocSettings.DocWidth    = Convert.ToInt32(oNodeList[0].ChildNodes.Item(6).InnerText); 
   oDocSettings.DocHeight   = Convert.ToInt32(oNodeList[0].ChildNodes.Item(7).InnerText);
   oDocSettings.PageResolution  = Convert.ToInt32(oNodeList[0].ChildNodes.Item(8).InnerText);
   oDocSettings.FirstTOCPage = Convert.ToInt32(oNodeList[0].ChildNodes.Item(9).InnerText);
   // The page count comes from the caller, not from the file. Nothing here checks it against the
   // number of page nodes read below.
   oDocSettings.NumberOfPages = nNumberOfPages;

   //Link Constants
   oLinkConstants = new clsConstants();
   // Children 10 to 12 must be the three linkSettings elements. Each block fills its link kind
   // only when LinkType holds the expected value. If child 10 carried LinkType 1, the URL fields
   // would stay as a new clsConstants sets them. A missing LinkType attribute makes the indexer
   // return null, and .Value then throws.
   if (oNodeList[0].ChildNodes.Item(10).Attributes["LinkType"].Value == "0")
   {
       // The alpha is stored as int here. The skin initializers narrow it with Convert.ToInt16, so
       // a value above 32767 is accepted here but throws OverflowException there.
       oLinkConstants.URLLinkAlpha = Convert.ToInt32(oNodeList[0].ChildNodes.Item(10).Attributes["URLlinkalpha"].Value);
       oLinkConstants.URLLinkColor = oNodeList[0].ChildNodes.Item(10).Attributes["URLlinkcolor"].Value;
       oLinkConstants.URLLinkHover = oNodeList[0].ChildNodes.Item(10).Attributes["URLHoverColor"].Value;
   }
   // The email settings reuse the URLlink* attribute names. Only the LinkType value and the child
   // position tell the three elements apart.
   if (oNodeList[0].ChildNodes.Item(11).Attributes["LinkType"].Value == "1")
   {
       oLinkConstants.EmailLinkAlpha = Convert.ToInt32(oNodeList[0].ChildNodes.Item(11).Attributes["URLlinkalpha"].Value);
       oLinkConstants.EmailLinkColor = oNodeList[0].ChildNodes.Item(11).Attributes["URLlinkcolor"].Value;
       oLinkConstants.EmailLinkHover = oNodeList[0].ChildNodes.Item(11).Attributes["URLHoverColor"].Value;
   }
   // The page-link kind is the third linkSettings element and must carry LinkType "2", as the
   // writer emits it.
   if (oNodeList[0].ChildNodes.Item(12).Attributes["LinkType"].Value == "2")
   {
       oLinkConstants.PageLinkAlpha = Convert.ToInt32(oNodeList[0].ChildNodes.Item(12).Attributes["URLlinkalpha"].Value);
       oLinkConstants.PageLinkColor = oNodeList[0].ChildNodes.Item(12).Attributes["URLlinkcolor"].Value;
       oLinkConstants.PageLinkHover = oNodeList[0].ChildNodes.Item(12).Attributes["URLHoverColor"].Value;
   }
   
   //intialize page settings
   string strheigth,strwidth;
   // ChildNodes.Item(1) is the second top-level node. When the file starts with the XML
   // declaration that getDocXMLString writes, that node is the root element. Without a leading
   // declaration, Item(1) is not the root, and the page lookup no longer finds pages/page under
   // it.
   XmlNodeList PageNodeList = oXmlDoc.ChildNodes.Item(1).SelectNodes("pages/page");
   // The page nodes are rewritten in place, so the caller's XmlDocument is changed too. Running
   // this twice on the same document would strip two more children from every page.
   for (int count = 0; count < PageNodeList.Count; count++)
   {
    // Each page's first two children carry its size. Their text is saved before the nodes are
    // removed.
    strheigth=PageNodeList[count].ChildNodes[0].InnerText;
    strwidth= PageNodeList[count].ChildNodes[1].InnerText;
    // Removing index 0 twice deletes the first two children. After the first removal, the old
    // second child moves to index 0.
    PageNodeList[count].RemoveChild(PageNodeList[count].ChildNodes[0]);
    PageNodeList[count].RemoveChild(PageNodeList[count].ChildNodes[0]);
    // XmlAttributeCollection.Append replaces an existing attribute of the same name. A page that
    // already had width or height therefore ends up with one of each.
    PageNodeList[count].Attributes.Append(oXmlDoc.CreateAttribute("width"));
    PageNodeList[count].Attributes.Append(oXmlDoc.CreateAttribute("height"));
    // The first child's text, held in strheigth, becomes width, and the second child's text, held
    // in strwidth, becomes height. For a page whose children read 600 then 800, the result is
    // width="600" height="800".
    PageNodeList[count].Attributes["width"].Value=strheigth;
    PageNodeList[count].Attributes["height"].Value=strwidth;   
   }
   // PageCollection receives the page nodes with their size as attributes instead of as child
   // elements.
   oPagesCollection = new PageCollection(PageNodeList);   
   // DocumentElement["customtoc"] returns null when the root has no such child, and SelectNodes on
   // null throws. The file must therefore carry a customtoc element. When it does, oTOCContent is
   // built from its content children, even when that list is empty.
   if(oXmlDoc.DocumentElement["customtoc"].SelectNodes("content")!=null)
    oTOCContent = new TocXML(oXmlDoc.DocumentElement["customtoc"].SelectNodes("content"));
 }

  /// <summary>
  /// intialize settings for the skin by xml
  /// </summary>
  /// <param name="oXmlDoc"></param>
  public void intializeSkinSettingByXML(XmlDocument oXmlDoc)
  {
      // Every setting is looked up by element name under the root, so element order does not
      // matter, but each named element must exist. A missing one makes the indexer return null,
      // and InnerText then throws NullReferenceException.
      oSkinSettings = new clsSkinSettings();
      oSkinSettings.PublicationURL = oXmlDoc.DocumentElement["publicationURL"].InnerText;
      oSkinSettings.BackgroundColor = oXmlDoc.DocumentElement["backgroudcolor"].InnerText;
      // Convert.ToBoolean accepts "True" or "False" in any letter case, which is what bool
      // concatenation in the writers produces. Text such as "1" or "yes" throws FormatException.
      oSkinSettings.UseBackgroundImage = Convert.ToBoolean(oXmlDoc.DocumentElement["usebackgroundimage"].InnerText);
      oSkinSettings.LoaderColor = oXmlDoc.DocumentElement["loadercolor"].InnerText;
      oSkinSettings.ToolbarColor = oXmlDoc.DocumentElement["toolbarcolor"].InnerText;
      oSkinSettings.ButtonColor = oXmlDoc.DocumentElement["buttonscolor"].InnerText;
      oSkinSettings.TextColor = oXmlDoc.DocumentElement["textcolor"].InnerText;
      // ZoomFactor, LinkFactor and CacheSize go through Convert.ToInt16. Text outside -32768 to
      // 32767 throws OverflowException, and the default zoom of 250 fits.
      oSkinSettings.ZoomFactor = Convert.ToInt16(oXmlDoc.DocumentElement["zoomfactor"].InnerText);
      // LinkFactor is stored under the element name linkhighlighttime. The writers use that same
      // name, so the two sides must change together.
      oSkinSettings.LinkFactor = Convert.ToInt16(oXmlDoc.DocumentElement["linkhighlighttime"].InnerText);
      oSkinSettings.ShowFullScreen = Convert.ToBoolean(oXmlDoc.DocumentElement["showfullscreen"].InnerText);
      oSkinSettings.IsOffline = Convert.ToBoolean(oXmlDoc.DocumentElement["isoffline"].InnerText);
      oSkinSettings.ShowPublisherLogo = Convert.ToBoolean(oXmlDoc.DocumentElement["showpublisherlogo"].InnerText);
      oSkinSettings.EnablePrint = Convert.ToBoolean(oXmlDoc.DocumentElement["enableprint"].InnerText);
      oSkinSettings.EnableSound = Convert.ToBoolean(oXmlDoc.DocumentElement["enablesound"].InnerText);
      oSkinSettings.EnableOffline = Convert.ToBoolean(oXmlDoc.DocumentElement["enableoffline"].InnerText);
      oSkinSettings.EnableSend = Convert.ToBoolean(oXmlDoc.DocumentElement["enablesend"].InnerText);
      oSkinSettings.EnableSearch = Convert.ToBoolean(oXmlDoc.DocumentElement["enablesearch"].InnerText);
      oSkinSettings.EnableBookmarks = Convert.ToBoolean(oXmlDoc.DocumentElement["enablebookmarks"].InnerText);
      oSkinSettings.EnableNotes = Convert.ToBoolean(oXmlDoc.DocumentElement["enablenotes"].InnerText);
      oSkinSettings.EnableTools = Convert.ToBoolean(oXmlDoc.DocumentElement["enabletools"].InnerText);
      oSkinSettings.EnableThumbnails = Convert.ToBoolean(oXmlDoc.DocumentElement["enablethumnails"].InnerText);
      oSkinSettings.EnablePageNumbers = Convert.ToBoolean(oXmlDoc.DocumentElement["enablepagenumbers"].InnerText);
      oSkinSettings.EnableHelp = Convert.ToBoolean(oXmlDoc.DocumentElement["enablehelp"].InnerText);
      oSkinSettings.EnableTOC = Convert.ToBoolean(oXmlDoc.DocumentElement["enableTOC"].InnerText);
      oSkinSettings.EnableCart = Convert.ToBoolean(oXmlDoc.DocumentElement["enablecart"].InnerText);
      oSkinSettings.EnableWishList = Convert.ToBoolean(oXmlDoc.DocumentElement["enableWishList"].InnerText);
      oSkinSettings.EnableTranslate = Convert.ToBoolean(oXmlDoc.DocumentElement["enableTranslate"].InnerText);
      oSkinSettings.EnableAddThis = Convert.ToBoolean(oXmlDoc.DocumentElement["enableaddthis"].InnerText);
      oSkinSettings.EnableArchive = Convert.ToBoolean(oXmlDoc.DocumentElement["enablearchive"].InnerText);
      oSkinSettings.ArchiveSearch = Convert.ToBoolean(oXmlDoc.DocumentElement["archivesearch"].InnerText);
      oSkinSettings.CacheSize = Convert.ToInt16(oXmlDoc.DocumentElement["cachesize"].InnerText);
      oSkinSettings.GaAccount =oXmlDoc.DocumentElement["gaaccount"].InnerText;
      oSkinSettings.ShowPagesBackground = Convert.ToBoolean(oXmlDoc.DocumentElement["showpagesbackground"].InnerText);
      // The element name is showaglaialogo while the property is ShowSeltafenLogo; the writers use
      // the same element name, so both sides must change together.
      oSkinSettings.ShowSeltafenLogo = Convert.ToBoolean(oXmlDoc.DocumentElement["showaglaialogo"].InnerText);
      oSkinSettings.ShowFooter = Convert.ToBoolean(oXmlDoc.DocumentElement["showfooter"].InnerText);
      // Colors and paths are plain strings taken as they are, with no format check.
      oSkinSettings.FooterColor = oXmlDoc.DocumentElement["footercolor"].InnerText;      
      // InnerText already undoes XML escaping once. HtmlDecode undoes the HtmlEncode the writers
      // apply, so "a&amp;amp;b" in the file reads as "a&amp;b" and then as "a&b".
      oSkinSettings.HelpURL = HttpUtility.HtmlDecode(oXmlDoc.DocumentElement["helpURL"].InnerText);      
      // The logo path is read from the publicationlogo element, which is the name both skin
      // writers emit for PublisherLogoPath.
      oSkinSettings.PublisherLogoPath = oXmlDoc.DocumentElement["publicationlogo"].InnerText;          
      oSkinSettings.CartURL = oXmlDoc.DocumentElement["cartURL"].InnerText;
      oSkinSettings.CustomlanguageID = oXmlDoc.DocumentElement["customlangID"].InnerText;
      // Link settings come from oLinkConstants, not from this file. intializeByXML or
      // ChangeDocSettings must therefore have run first, or the first access throws
      // NullReferenceException.
      oSkinSettings.URLLinkColor = oLinkConstants.URLLinkColor;
      // Each alpha is narrowed from int to short. Any value above 32767 in oLinkConstants throws
      // OverflowException here.
      oSkinSettings.URLLinkAlpha = Convert.ToInt16(oLinkConstants.URLLinkAlpha);
      oSkinSettings.URLLinkHover = oLinkConstants.URLLinkHover;
      oSkinSettings.EmailLinkColor = oLinkConstants.EmailLinkColor;
      oSkinSettings.EmailLinkAlpha = Convert.ToInt16(oLinkConstants.EmailLinkAlpha);
      oSkinSettings.EmailLinkHover = oLinkConstants.EmailLinkHover;
      oSkinSettings.PageLinkColor = oLinkConstants.PageLinkColor;
      oSkinSettings.PageLinkAlpha = Convert.ToInt16(oLinkConstants.PageLinkAlpha);
      oSkinSettings.PageLinkHover = oLinkConstants.PageLinkHover;
      oSkinSettings.ShowToolTips =Convert.ToBoolean(oXmlDoc.DocumentElement["showTooltips"].InnerText);
      oSkinSettings.ShowLinksPreview = Convert.ToBoolean(oXmlDoc.DocumentElement["showlinkspreview"].InnerText);
      oSkinSettings.EnableContent = Convert.ToBoolean(oXmlDoc.DocumentElement["enableContents"].InnerText);
      oSkinSettings.UseZoomImages = Convert.ToBoolean(oXmlDoc.DocumentElement["useonlyzoomimages"].InnerText);
      oSkinSettings.BackgroundimagePath = oXmlDoc.DocumentElement["backgroundimage"].InnerText;
      // BgImageAlign is free text such as "TILE". Calling ToString on a string returns that same
      // string.
      oSkinSettings.BgImageAlign = oXmlDoc.DocumentElement["backgroundimagealign"].InnerText.ToString();
      oSkinSettings.BgHAlign = oXmlDoc.DocumentElement["backgroundimagehalign"].InnerText;
      oSkinSettings.BgVAlign = oXmlDoc.DocumentElement["backgroundimagevalign"].InnerText;
      // The two background offsets are read as int, unlike most numeric skin values, which are
      // short.
      oSkinSettings.BgHOffset = Convert.ToInt32(oXmlDoc.DocumentElement["backgroundimagehoffset"].InnerText);
      oSkinSettings.BgVOffset =Convert.ToInt32(oXmlDoc.DocumentElement["backgroundimagevoffset"].InnerText);
      // SelectSingleNode returns null when the path is missing, so every thumbnails child listed
      // here is required. The paths are relative to the root element.
      oSkinSettings.Thumbwidth = Convert.ToInt16(oXmlDoc.DocumentElement.SelectSingleNode("thumbnails/thumbWidth").InnerText);
      oSkinSettings.ThumbHeight = Convert.ToInt16(oXmlDoc.DocumentElement.SelectSingleNode("thumbnails/thumbHeight").InnerText);
      oSkinSettings.Margin = Convert.ToInt16(oXmlDoc.DocumentElement.SelectSingleNode("thumbnails/margin").InnerText);
      oSkinSettings.SliderSpeed = Convert.ToInt16(oXmlDoc.DocumentElement.SelectSingleNode("thumbnails/sliderSpeed").InnerText);
      // boarderWidth and boarderColor are the element names the writers emit. Renaming them on one
      // side only would make this lookup return null.
      oSkinSettings.ThumbBorderWidth = Convert.ToInt16(oXmlDoc.DocumentElement.SelectSingleNode("thumbnails/boarderWidth").InnerText);
      oSkinSettings.ThumbBorderColor = oXmlDoc.DocumentElement.SelectSingleNode("thumbnails/boarderColor").InnerText;
      oSkinSettings.ThumbBackgroundAlpha = Convert.ToInt16(oXmlDoc.DocumentElement.SelectSingleNode("thumbnails/backgroundAlpha").InnerText);
      oSkinSettings.ThumbPageNumberColor = oXmlDoc.DocumentElement.SelectSingleNode("thumbnails/pageNumberColor").InnerText;      
      oSkinSettings.ThumbHolderX = Convert.ToInt16(oXmlDoc.DocumentElement.SelectSingleNode("thumbnails/thumbHolderX").InnerText);
      // Only the extension of the mail script file name is kept, uppercased and without the dot.
      // "mailer.php" gives ".php", then ".PHP", which splits on '.' into "" and "PHP", and element
      // 1 is "PHP". A name without an extension makes GetExtension return "". The split then
      // yields one element, so index 1 throws IndexOutOfRangeException.
      oSkinSettings.EmailScript = Path.GetExtension(oXmlDoc.DocumentElement["sendmailfilename"].InnerText).ToUpper().Split('.')[1].ToString();
      oSkinSettings.EditionTitle = oXmlDoc.DocumentElement["editiontitle"].InnerText;
      oSkinSettings.IndexBySearchEngine = Convert.ToBoolean(oXmlDoc.DocumentElement["indexbySearchEngine"].InnerText);
  }

  public void intializeSkinSettings()
  {
      // Fixed default skin values. Only the link settings vary, because they are copied from
      // oLinkConstants, so a document initializer must run before this method.
      oSkinSettings = new clsSkinSettings();
      oSkinSettings.PublicationURL = "http://www.publisher.example/";
      oSkinSettings.BackgroundColor = "000033";
      oSkinSettings.ShowFullScreen = true;
      oSkinSettings.EnableOffline = true;
      oSkinSettings.ShowPublisherLogo = true;
      oSkinSettings.EnablePrint = true;
      oSkinSettings.EnableSound = true;
      oSkinSettings.IsOffline = true;
      oSkinSettings.EnableSend = true;
      oSkinSettings.EnableSearch = true;
      oSkinSettings.EnableBookmarks = true;
      oSkinSettings.EnableNotes = true;      
      oSkinSettings.EnableTools = true;      
      oSkinSettings.EnableThumbnails = true;
      oSkinSettings.EnablePageNumbers = true;
      oSkinSettings.EnableHelp = true;
      oSkinSettings.EnableTOC = true;
      // Cart, wish list, translate and archive start off, while ArchiveSearch starts on. These
      // flags are set independently of each other.
      oSkinSettings.EnableCart = false;
      oSkinSettings.EnableWishList = false;
      oSkinSettings.EnableTranslate = false;
      oSkinSettings.EnableAddThis = true;
      oSkinSettings.EnableArchive = false;
      oSkinSettings.ArchiveSearch = true;
      oSkinSettings.ShowPagesBackground = false;
      oSkinSettings.ShowSeltafenLogo = true;
      oSkinSettings.ShowFooter = true;
      oSkinSettings.ShowToolTips = true;
      oSkinSettings.ShowLinksPreview = true;
      oSkinSettings.EnableContent = true;
      oSkinSettings.LoaderColor = "666666";
      oSkinSettings.ToolbarColor = "999999";
      oSkinSettings.ButtonColor = "000000";
      oSkinSettings.TextColor = "CCCCCC";
      // ZoomFactor 250 and the other numbers here fit in Int16, which the XML readers require when
      // these values are written and read back.
      oSkinSettings.ZoomFactor = 250;
      oSkinSettings.CacheSize = 5;
      oSkinSettings.FooterColor = "999999";
      oSkinSettings.HelpURL = "help.html";
      oSkinSettings.UseZoomImages = false;
      oSkinSettings.CartURL = "help.html";
      oSkinSettings.CustomlanguageID="Lang_en";
      // Link colors and alphas are copied from oLinkConstants. The alphas go through the same
      // int-to-short narrowing as in the XML reader.
      oSkinSettings.URLLinkColor = oLinkConstants.URLLinkColor;
      oSkinSettings.URLLinkAlpha = Convert.ToInt16(oLinkConstants.URLLinkAlpha);
      oSkinSettings.URLLinkHover = oLinkConstants.URLLinkHover;
      oSkinSettings.EmailLinkColor = oLinkConstants.EmailLinkColor;
      oSkinSettings.EmailLinkAlpha = Convert.ToInt16(oLinkConstants.EmailLinkAlpha);
      oSkinSettings.EmailLinkHover =oLinkConstants.EmailLinkHover;
      oSkinSettings.PageLinkColor =oLinkConstants.PageLinkColor;
      oSkinSettings.PageLinkAlpha =Convert.ToInt16(oLinkConstants.PageLinkAlpha);
      oSkinSettings.PageLinkHover = oLinkConstants.PageLinkHover;
      // Thumbnail size also feeds the width and height attributes of the thumbnails element in
      // getDocXMLString.
      oSkinSettings.Thumbwidth = 75;
      oSkinSettings.ThumbHeight = 100;
      oSkinSettings.ThumbBorderWidth = 1;
      oSkinSettings.Margin = 20;
      oSkinSettings.SliderSpeed = 10;
      oSkinSettings.ThumbPageNumberColor = "000000";
      oSkinSettings.ThumbBorderColor = "666666";
      oSkinSettings.ThumbBackgroundAlpha = 100;
      oSkinSettings.ThumbHolderX = 140;
      oSkinSettings.LinkFactor = 10;
      oSkinSettings.GaAccount = "Account Number";
      // The empty paths, together with UseBackgroundImage false, are written as empty elements.
      // They read back as empty strings.
      oSkinSettings.PublisherLogoPath = "";
      oSkinSettings.UseBackgroundImage = false;
      oSkinSettings.BackgroundimagePath = "";
      // The alignment values are plain strings that the writers emit and the readers return
      // unchanged. Nothing in this class checks them against a fixed set.
      oSkinSettings.BgImageAlign = "TILE";
      oSkinSettings.BgHAlign = "Center";
      oSkinSettings.BgVAlign = "Top";
      oSkinSettings.BgHOffset = 20;
      oSkinSettings.BgVOffset = 20;
      // getSkinSettingsXMLString compares against "PHP" to pick the PHPMailer app setting. Any
      // other value selects ASPMailer.
      oSkinSettings.EmailScript = "PHP";
      oSkinSettings.IndexBySearchEngine = true;
      oSkinSettings.EditionTitle = "SelvoLor";
  }


  public void ChangeDocSettings(string DocID, string FileName, long FileSize, int DocHeight,int DocWidth,
      int NumberOfPages, XmlNodeList oPages, XmlNodeList OCustomeTOC,string Publisher,string Publication, string Title,int Firsttocpage,int PageResolution)
  {
      // Rebuilds document state from caller values instead of from a file. oSkinSettings is left
      // as it is.
      oDocSettings = new clsDocSettings();  

      //Link Constants
      oLinkConstants = new clsConstants();
      // All three link kinds get the same fixed color, alpha 30 and hover color. Any link settings
      // loaded earlier by intializeByXML are discarded.
      oLinkConstants.URLLinkColor = "FF0000";
      oLinkConstants.URLLinkAlpha = 30;
      oLinkConstants.URLLinkHover = "00FF00";
      oLinkConstants.EmailLinkColor = "FF0000";
      oLinkConstants.EmailLinkAlpha = 30;
      oLinkConstants.EmailLinkHover = "00FF00";
      oLinkConstants.PageLinkColor = "FF0000";
      oLinkConstants.PageLinkAlpha = 30;
      oLinkConstants.PageLinkHover = "00FF00";

      // The signature takes DocHeight before DocWidth. Positional callers must keep that order, or
      // the two values swap.
      oDocSettings.DocID = DocID;
      oDocSettings.FileName = FileName;
      oDocSettings.FileSize = FileSize;
      oDocSettings.DocHeight = DocHeight;
      oDocSettings.DocWidth = DocWidth;
      // NumberOfPages is taken as given and not compared with the number of nodes in oPages.
      oDocSettings.NumberOfPages = NumberOfPages;      
      oDocSettings.Publisher = Publisher;
      oDocSettings.Publication = Publication;
      oDocSettings.Title = Title;
      oDocSettings.PageResolution = PageResolution;
      oDocSettings.FirstTOCPage = Firsttocpage;
      // No child-to-attribute rewrite happens here, unlike in intializeByXML. The nodes reach
      // PageCollection in whatever shape the caller passes.
      oPagesCollection = new PageCollection(oPages);
      // oTOCContent is always replaced here. In intializeByXML it is replaced only inside the
      // customtoc branch.
      oTOCContent = new TocXML(OCustomeTOC);

  }

  /// <summary>
  ///  Generates XML from the Settings 
  /// </summary>
  /// <returns></returns>
  public string getDocXMLString()
  {
   // Builds the document XML by string concatenation. The child order here is the order
   // intializeByXML reads by position. Adding or moving an element before the third linkSettings
   // shifts every index there.
   string xmlStr="<?xml version=\"1.0\" encoding=\"utf-8\" ?>\n"+
                 "<DigitalFlipDoc>";
   // Text fields pass through clsUtility.ConvertSpecialCharaterXml before they are embedded
   // between tags.
   xmlStr+="\n<docid pname=\"docid\">"+clsUtility.ConvertSpecialCharaterXml(oDocSettings.DocID)+"</docid>";
   // The id attributes come from m_publisher_id and m_publication_id. intializeByXML reads only
   // the element text, not these attributes.
   xmlStr+="\n<publisher pname=\"publisher\" id=\""+this.m_publisher_id+"\">"+clsUtility.ConvertSpecialCharaterXml(oDocSettings.Publisher)+"</publisher>";
   xmlStr+="\n<publication pname=\"publication\" id=\""+this.m_publication_id+"\">"+clsUtility.ConvertSpecialCharaterXml(oDocSettings.Publication)+"</publication>";
   // The title goes through RemoveSpecialCharacters instead of the helper the other text fields
   // use.
   xmlStr+="\n<title pname=\"title\">"+ clsUtility.RemoveSpecialCharacters(oDocSettings.Title)+"</title>";
   xmlStr+="\n<filename pname=\"filename\">"+clsUtility.ConvertSpecialCharaterXml(oDocSettings.FileName)+"</filename>";
   // Numbers are concatenated with their default ToString form, which the Convert calls in
   // intializeByXML parse back.
   xmlStr+="\n<filesize pname=\"filesize\">"+oDocSettings.FileSize+"</filesize>";
   xmlStr+="\n<docwidth pname=\"docwidth\">"+oDocSettings.DocWidth+"</docwidth>";
   xmlStr+="\n<docheight pname=\"docheight\">"+oDocSettings.DocHeight+"</docheight>";
   xmlStr+="\n<pageResolution pname=\"pageResolution\">"+oDocSettings.PageResolution+"</pageResolution>";
   xmlStr+="\n<firsttocpage pname=\"firsttocpage\">"+oDocSettings.FirstTOCPage+"</firsttocpage>";
   // The three linkSettings elements must stay in the order 0, 1, 2 to line up with children 10,
   // 11 and 12 in intializeByXML. For a URL alpha of 30, the first reads <linkSettings
   // LinkType="0" URLlinkcolor ="..." URLlinkalpha="30" .../>, and the space before '=' is legal
   // XML.
   xmlStr += "\n<linkSettings LinkType=\"0\" URLlinkcolor =\"" + oLinkConstants.URLLinkColor + "\" URLlinkalpha=\"" + oLinkConstants.URLLinkAlpha + "\" URLHoverColor=\"" + oLinkConstants.URLLinkHover + "\"/>";
   xmlStr += "\n<linkSettings LinkType=\"1\" URLlinkcolor =\"" + oLinkConstants.EmailLinkColor + "\" URLlinkalpha=\"" + oLinkConstants.EmailLinkAlpha + "\" URLHoverColor=\"" + oLinkConstants.EmailLinkHover + "\"/>";
   xmlStr += "\n<linkSettings LinkType=\"2\" URLlinkcolor =\"" + oLinkConstants.PageLinkColor + "\" URLlinkalpha=\"" + oLinkConstants.PageLinkAlpha + "\" URLHoverColor=\"" + oLinkConstants.PageLinkHover + "\"/>";


   // oPagesCollection must already be set. Its XML is appended as returned, between the link
   // settings and the thumbnails element.
   xmlStr+=oPagesCollection.returnPagesCollectionXML();
   
   // The thumbnail size comes from oSkinSettings, so a skin initializer must have run before this.
   // The image type is fixed to jpg.
   xmlStr+="\n<thumbnails pname=\"thumbnails\" width=\""+oSkinSettings.Thumbwidth+
             "\"  height=\""+oSkinSettings.ThumbHeight+"\" imgtype=\"jpg\"></thumbnails>";
   // The zoompages size is fixed at 154 by 200 and does not depend on any setting.
   xmlStr += "\n<zoompages pname=\"zoompages\" width=\"154\" height=\"200\" imgtype=\"jpg\"></zoompages>";
   // bookmarks is always written empty.
   xmlStr+="\n<bookmarks pname=\"bookmarks\"></bookmarks>";
   // oTOCContent must be non-null. After ChangeDocSettings it always is, and after intializeByXML
   // it is set only when the customtoc branch ran.
   xmlStr += oTOCContent.returnContentXML();
   xmlStr+="\n</DigitalFlipDoc>";
   return xmlStr;
  }

  #endregion
  public string getSkinSettingsXMLString()
  {
      // Writes one element per setting under skinsettings. The readers look elements up by name,
      // so the stray spaces, tabs and missing newlines between some elements do no harm. Only
      // HelpURL and CartURL are escaped; the other strings go in as they are.
      string xmlStr = "<?xml version=\"1.0\" encoding=\"utf-8\" ?>\n" + "<skinsettings>";
      xmlStr += "<publicationURL pname=\"publicationURL\">" + oSkinSettings.PublicationURL + "</publicationURL>";
      xmlStr += "<backgroudcolor pname=\"backgroudcolor\">" + oSkinSettings.BackgroundColor + "</backgroudcolor> ";
      // A bool concatenated into a string becomes "True" or "False", which Convert.ToBoolean reads
      // back.
      xmlStr += "\n<usebackgroundimage pname=\"usebackgroundimage\">" + oSkinSettings.UseBackgroundImage + "</usebackgroundimage>\t";
      xmlStr += "\n<backgroundimage pname=\"backgroundimage\">" + oSkinSettings.BackgroundimagePath + "</backgroundimage>";
      xmlStr += "<backgroundimagealign pname=\"backgroundimagealign\">" +oSkinSettings.BgImageAlign.ToString()+ "</backgroundimagealign> ";
      xmlStr += "  <backgroundimagehalign pname=\"backgroundimagehalign\">" + oSkinSettings.BgHAlign.ToString() + "</backgroundimagehalign>";
      xmlStr += "<backgroundimagevalign pname=\"backgroundimagevalign\">" + oSkinSettings.BgVAlign.ToString() + "</backgroundimagevalign>";
      xmlStr += "<backgroundimagehoffset pname=\"backgroundimagehoffset\">" +oSkinSettings.BgHOffset.ToString()+ "</backgroundimagehoffset>";
      xmlStr += "<backgroundimagevoffset pname=\"backgroundimagevoffset\">" + oSkinSettings.BgVOffset.ToString()+ "</backgroundimagevoffset>";
      // editiontitle and indexbySearchEngine carry no pname attribute. The readers use only
      // element text, so this makes no difference to them.
      xmlStr += "\n<editiontitle>" + oSkinSettings.EditionTitle + "</editiontitle>";
      xmlStr += "\n<indexbySearchEngine>" + oSkinSettings.IndexBySearchEngine + "</indexbySearchEngine>";
      xmlStr += "\n<loadercolor pname=\"loadercolor\">" + oSkinSettings.LoaderColor + "</loadercolor>";
      xmlStr += "\n<toolbarcolor pname=\"toolbarcolor\">" + oSkinSettings.ToolbarColor + "</toolbarcolor>";
      xmlStr += "\n<buttonscolor pname=\"buttonscolor\">" + oSkinSettings.ButtonColor + "</buttonscolor>";
      xmlStr += "\n<textcolor pname=\"textcolor\">" + oSkinSettings.TextColor + "</textcolor>";
      xmlStr += "\n<zoomfactor pname=\"zoomfactor\">" + oSkinSettings.ZoomFactor + "</zoomfactor>";
      // LinkFactor is written under linkhighlighttime, the name both skin readers look up.
      xmlStr += "\n<linkhighlighttime pname=\"linkhighlighttime\">" + oSkinSettings.LinkFactor + "</linkhighlighttime>";
      xmlStr += "\n<showfullscreen pname=\"showfullscreen\">" + oSkinSettings.ShowFullScreen + "</showfullscreen>";
      // isoffline is written from IsOffline and enableoffline from EnableOffline, as
      // intializeSkinSettingByXML reads them back.
      xmlStr += "\n<isoffline pname=\"isoffline\">" + oSkinSettings.IsOffline + "</isoffline>";
      xmlStr += "\n<showpublisherlogo pname=\"showpublisherlogo\">" + oSkinSettings.ShowPublisherLogo + "</showpublisherlogo>";
      xmlStr += "\n<enableprint pname=\"enableprint\">" + oSkinSettings.EnablePrint + "</enableprint>";
      xmlStr += "\n<enablesound pname=\"enablesound\">" + oSkinSettings.EnableSound + "</enablesound>";
      xmlStr += "\n<enableoffline pname=\"enableoffline\">" + oSkinSettings.EnableOffline + "</enableoffline>";
      xmlStr += "\n<enablesend pname=\"enablesend\">" + oSkinSettings.EnableSend + "</enablesend>";
      xmlStr += "\n<enablesearch pname=\"enablesearch\">" + oSkinSettings.EnableSearch + "</enablesearch>";
      xmlStr += "\n<enablebookmarks pname=\"enablebookmarks\">" + oSkinSettings.EnableBookmarks + "</enablebookmarks>";
      xmlStr += "\n<enablenotes pname=\"enablenotes\">" + oSkinSettings.EnableNotes + "</enablenotes>";
      // enableFullScreen repeats the ShowFullScreen value. No reader in this class reads this
      // element.
      xmlStr += "\n<enableFullScreen pname=\"enableFullScreen\">" + oSkinSettings.ShowFullScreen + "</enableFullScreen>";
      xmlStr += "\n<enabletools pname=\"enabletools\">" + oSkinSettings.EnableTools + "</enabletools>";
      xmlStr += "\n<enablethumnails pname=\"enablethumnails\">" + oSkinSettings.EnableThumbnails + "</enablethumnails>";
      xmlStr += "\n<enablepagenumbers pname=\"enablepagenumbers\">" + oSkinSettings.EnablePageNumbers + "</enablepagenumbers>";
      xmlStr += "\n<enablehelp pname=\"enablehelp\">" + oSkinSettings.EnableHelp + "</enablehelp>";
      xmlStr += "\n<enableTOC pname=\"enableTOC\">" + oSkinSettings.EnableTOC + "</enableTOC>";
      xmlStr += "\n<enablecart pname=\"enablecart\">" + oSkinSettings.EnableCart + "</enablecart>";
      xmlStr += "\n<enableWishList pname=\"enableWishList\">" + oSkinSettings.EnableWishList + "</enableWishList>";
      xmlStr += "\n<enableTranslate pname=\"enableTranslate\">" + oSkinSettings.EnableTranslate + "</enableTranslate>";
      xmlStr += "\n<enableaddthis pname=\"enableaddthis\">" + oSkinSettings.EnableAddThis + "</enableaddthis>";
      xmlStr += "\n<enablearchive pname=\"enablearchive\">" + oSkinSettings.EnableArchive + "</enablearchive>";
      xmlStr += "\n<archivesearch pname=\"archivesearch\">" + oSkinSettings.ArchiveSearch + "</archivesearch>";
      xmlStr += "\n<cachesize pname=\"cachesize\">" + oSkinSettings.CacheSize + "</cachesize>";
      xmlStr += "\n<gaaccount pname=\"gaaccount\">" + oSkinSettings.GaAccount + "</gaaccount>";
      xmlStr += "\n<showpagesbackground pname=\"showpagesbackground\">" + oSkinSettings.ShowPagesBackground + "</showpagesbackground>";
      xmlStr += "\n<showaglaialogo pname=\"showaglaialogo\">" + oSkinSettings.ShowSeltafenLogo + "</showaglaialogo>";
      xmlStr += "\n<showfooter pname=\"showfooter\">" + oSkinSettings.ShowFooter + "</showfooter>";
      xmlStr += "\n<footercolor pname=\"footercolor\">" + oSkinSettings.FooterColor + "</footercolor>";
      // HtmlEncode also escapes &, < and >, so a help URL with a query string still leaves the
      // file well-formed.
      xmlStr += "\n<helpURL pname=\"helpURL\">" + HttpUtility.HtmlEncode(oSkinSettings.HelpURL) + "</helpURL>";
      xmlStr += "\n<publicationlogo pname=\"publicationlogo\">" + oSkinSettings.PublisherLogoPath + "</publicationlogo>";
      xmlStr += "\n<useonlyzoomimages pname=\"useonlyzoomimages\">" + oSkinSettings.UseZoomImages + "</useonlyzoomimages>";
      // CartURL goes through the same XML helper as the document text fields.
      xmlStr += "\n<cartURL pname=\"cartURL\">" + clsUtility.ConvertSpecialCharaterXml(oSkinSettings.CartURL) + "</cartURL>";
      xmlStr += "\n<customlangID pname=\"customlangID\">" + oSkinSettings.CustomlanguageID + "</customlangID> ";
      // Link values are written from oLinkConstants, not from oSkinSettings. Link values set
      // directly on oSkinSettings do not reach this file. intializeSavedSkinSettingByXML reads
      // these elements, and intializeSkinSettingByXML does not.
      xmlStr += "\n<URLlinkcolor pname=\"URLlinkcolor\">" + oLinkConstants.URLLinkColor + "</URLlinkcolor>";
      xmlStr += "\n<URLlinkalpha pname=\"URLlinkalpha\">" + oLinkConstants.URLLinkAlpha + "</URLlinkalpha>";
      xmlStr += "\n<URLlinkcolorHover pname=\"URLlinkcolorHover\">" + oLinkConstants.URLLinkHover + "</URLlinkcolorHover>";
      xmlStr += "\n<Emaillinkcolor pname=\"Emaillinkcolor\">" + oLinkConstants.EmailLinkColor + "</Emaillinkcolor>";
      xmlStr += "\n<Emaillinkalpha pname=\"Emaillinkalpha\">" + oLinkConstants.EmailLinkAlpha + "</Emaillinkalpha>";
      xmlStr += "\n<EmaillinkcolorHover pname=\"EmaillinkcolorHover\">" + oLinkConstants.EmailLinkHover + "</EmaillinkcolorHover>";
      xmlStr += "\n<Pagelinkcolor pname=\"Pagelinkcolor\">" + oLinkConstants.PageLinkColor + "</Pagelinkcolor>";
      xmlStr += "\n<Pagelinkalpha pname=\"Pagelinkalpha\">" + oLinkConstants.PageLinkAlpha + "</Pagelinkalpha>";
      xmlStr += "\n<PagelinkcolorHover pname=\"PagelinkcolorHover\">" + oLinkConstants.PageLinkHover + "</PagelinkcolorHover>";
      xmlStr += "\n<showTooltips pname=\"showTooltips\">" + oSkinSettings.ShowToolTips + "</showTooltips>";
      xmlStr += "\n<enableContents pname=\"enableContents\">" + oSkinSettings.EnableContent + "</enableContents>";
      xmlStr += "\n<showlinkspreview pname=\"showlinkspreview\">" + oSkinSettings.ShowLinksPreview + "</showlinkspreview>";
      // The nested thumbnails block matches the thumbnails/... paths the readers query with
      // SelectSingleNode.
      xmlStr += "\n<thumbnails pname=\"thumbnails\">";
      xmlStr += "\n<thumbWidth pname=\"thumbWidth\">" + oSkinSettings.Thumbwidth + "</thumbWidth>";
      xmlStr += "\n<thumbHeight pname=\"thumbHeight\">" + oSkinSettings.ThumbHeight + "</thumbHeight>";
      xmlStr += "\n<margin pname=\"margin\">" + oSkinSettings.Margin + "</margin>";
      xmlStr += "\n<sliderSpeed pname=\"sliderSpeed\">" + oSkinSettings.SliderSpeed + "</sliderSpeed>";
      xmlStr += "\n<boarderWidth pname=\"boarderWidth\">" + oSkinSettings.ThumbBorderWidth + "</boarderWidth>";
      xmlStr += "\n<boarderColor pname=\"boarderColor\">" + oSkinSettings.ThumbBorderColor + "</boarderColor>";
      xmlStr += "\n<backgroundAlpha pname=\"backgroundAlpha\">" + oSkinSettings.ThumbBackgroundAlpha + "</backgroundAlpha>";
      xmlStr += "\n<pageNumberColor pname=\"pageNumberColor\">" + oSkinSettings.ThumbPageNumberColor + "</pageNumberColor>";
      xmlStr += "\n<thumbHolderX pname=\"thumbHolderX\">" + oSkinSettings.ThumbHolderX + "</thumbHolderX>";
      xmlStr += "\n</thumbnails>";
      // The UseLocalEmailClientDefaultValue app setting must exist. A missing key gives null, and
      // ToString then throws NullReferenceException.
      xmlStr += "\n<uselocalemailclient pname=\"uselocalemailclient\">" + ConfigurationSettings.AppSettings["UseLocalEmailClientDefaultValue"].ToString() + "</uselocalemailclient>";
      // EmailScript "PHP" writes the PHPMailer setting, and any other value writes ASPMailer.
      // intializeSkinSettingByXML later turns that file name back into its uppercased extension.
      // Both keys need to be present only for the branch that is taken.
      xmlStr += "\n<sendmailfilename pname=\"sendmailfilename\">" + ((oSkinSettings.EmailScript.ToString() == "PHP") ? ConfigurationSettings.AppSettings["PHPMailer"].ToString() : ConfigurationSettings.AppSettings["ASPMailer"].ToString()) + "</sendmailfilename>";
      xmlStr += "\n</skinsettings>";

      return xmlStr;
  }

  public string getOfflineParamasString()
  {
   // Builds a nested param structure. documents holds one default docid, and repository is a
   // folder name ending in '/'.
   string xmlStr="<?xml version=\"1.0\" encoding=\"utf-8\" ?>\n"+
                 "<offline>";
    xmlStr+="<param pname=\"documents\">";
    // DocID is inserted here without the XML helper that getDocXMLString applies to it.
    xmlStr+="<param pname=\"docid\" isdefault=\"1\">"+oDocSettings.DocID+"</param>";
   xmlStr+="</param>";
    // If RemoveSpecialCharacters returns " Spring Issue ", Trim gives "Spring Issue", Replace
    // gives "Spring_Issue", and the element text is "Spring_Issue/". Only spaces become
    // underscores; tabs and other whitespace inside the title stay.
    xmlStr += "<param pname=\"repository\">" + clsUtility.RemoveSpecialCharacters(oDocSettings.Title).Trim().Replace(' ', '_') + "/</param>";
    xmlStr+="</offline>";
    return xmlStr;
  }

  public string getSaveSetting()
  {
      // Writes the same elements as getSkinSettingsXMLString, with two differences. There is no
      // uselocalemailclient element, and sendmailfilename holds EmailScript itself rather than a
      // configured file name. intializeSavedSkinSettingByXML reads this output back.
      string xmlStr = "<?xml version=\"1.0\" encoding=\"utf-8\" ?>\n" + "<skinsettings>";
      xmlStr += "<publicationURL pname=\"publicationURL\">" + oSkinSettings.PublicationURL + "</publicationURL>";
      xmlStr += "<backgroudcolor pname=\"backgroudcolor\">" + oSkinSettings.BackgroundColor + "</backgroudcolor> ";
      xmlStr += "\n<usebackgroundimage pname=\"usebackgroundimage\">" + oSkinSettings.UseBackgroundImage + "</usebackgroundimage>\t";
      xmlStr += "\n<backgroundimage pname=\"backgroundimage\">" + oSkinSettings.BackgroundimagePath + "</backgroundimage>";
      xmlStr += "<backgroundimagealign pname=\"backgroundimagealign\">" + oSkinSettings.BgImageAlign.ToString() + "</backgroundimagealign> ";
      xmlStr += "  <backgroundimagehalign pname=\"backgroundimagehalign\">" + oSkinSettings.BgHAlign.ToString() + "</backgroundimagehalign>";
      xmlStr += "<backgroundimagevalign pname=\"backgroundimagevalign\">" + oSkinSettings.BgVAlign.ToString() + "</backgroundimagevalign>";
      xmlStr += "<backgroundimagehoffset pname=\"backgroundimagehoffset\">" + oSkinSettings.BgHOffset.ToString() + "</backgroundimagehoffset>";
      xmlStr += "<backgroundimagevoffset pname=\"backgroundimagevoffset\">" + oSkinSettings.BgVOffset.ToString() + "</backgroundimagevoffset>";
      xmlStr += "\n<editiontitle>" + oSkinSettings.EditionTitle + "</editiontitle>";
      xmlStr += "\n<indexbySearchEngine>" + oSkinSettings.IndexBySearchEngine + "</indexbySearchEngine>";
      xmlStr += "\n<loadercolor pname=\"loadercolor\">" + oSkinSettings.LoaderColor + "</loadercolor>";
      xmlStr += "\n<toolbarcolor pname=\"toolbarcolor\">" + oSkinSettings.ToolbarColor + "</toolbarcolor>";
      xmlStr += "\n<buttonscolor pname=\"buttonscolor\">" + oSkinSettings.ButtonColor + "</buttonscolor>";
      xmlStr += "\n<textcolor pname=\"textcolor\">" + oSkinSettings.TextColor + "</textcolor>";
      xmlStr += "\n<zoomfactor pname=\"zoomfactor\">" + oSkinSettings.ZoomFactor + "</zoomfactor>";
      xmlStr += "\n<linkhighlighttime pname=\"linkhighlighttime\">" + oSkinSettings.LinkFactor + "</linkhighlighttime>";
      xmlStr += "\n<showfullscreen pname=\"showfullscreen\">" + oSkinSettings.ShowFullScreen + "</showfullscreen>";
      xmlStr += "\n<isoffline pname=\"isoffline\">" + oSkinSettings.IsOffline + "</isoffline>";
      xmlStr += "\n<showpublisherlogo pname=\"showpublisherlogo\">" + oSkinSettings.ShowPublisherLogo + "</showpublisherlogo>";
      xmlStr += "\n<enableprint pname=\"enableprint\">" + oSkinSettings.EnablePrint + "</enableprint>";
      xmlStr += "\n<enablesound pname=\"enablesound\">" + oSkinSettings.EnableSound + "</enablesound>";
      xmlStr += "\n<enableoffline pname=\"enableoffline\">" + oSkinSettings.EnableOffline + "</enableoffline>";
      xmlStr += "\n<enablesend pname=\"enablesend\">" + oSkinSettings.EnableSend + "</enablesend>";
      xmlStr += "\n<enablesearch pname=\"enablesearch\">" + oSkinSettings.EnableSearch + "</enablesearch>";
      xmlStr += "\n<enablebookmarks pname=\"enablebookmarks\">" + oSkinSettings.EnableBookmarks + "</enablebookmarks>";
      xmlStr += "\n<enablenotes pname=\"enablenotes\">" + oSkinSettings.EnableNotes + "</enablenotes>";
      xmlStr += "\n<enableFullScreen pname=\"enableFullScreen\">" + oSkinSettings.ShowFullScreen + "</enableFullScreen>";
      xmlStr += "\n<enabletools pname=\"enabletools\">" + oSkinSettings.EnableTools + "</enabletools>";
      xmlStr += "\n<enablethumnails pname=\"enablethumnails\">" + oSkinSettings.EnableThumbnails + "</enablethumnails>";
      xmlStr += "\n<enablepagenumbers pname=\"enablepagenumbers\">" + oSkinSettings.EnablePageNumbers + "</enablepagenumbers>";
      xmlStr += "\n<enablehelp pname=\"enablehelp\">" + oSkinSettings.EnableHelp + "</enablehelp>";
      xmlStr += "\n<enableTOC pname=\"enableTOC\">" + oSkinSettings.EnableTOC + "</enableTOC>";
      xmlStr += "\n<enablecart pname=\"enablecart\">" + oSkinSettings.EnableCart + "</enablecart>";
      xmlStr += "\n<enableWishList pname=\"enableWishList\">" + oSkinSettings.EnableWishList + "</enableWishList>";
      xmlStr += "\n<enableTranslate pname=\"enableTranslate\">" + oSkinSettings.EnableTranslate + "</enableTranslate>";
      xmlStr += "\n<enableaddthis pname=\"enableaddthis\">" + oSkinSettings.EnableAddThis + "</enableaddthis>";
      xmlStr += "\n<enablearchive pname=\"enablearchive\">" + oSkinSettings.EnableArchive + "</enablearchive>";
      xmlStr += "\n<archivesearch pname=\"archivesearch\">" + oSkinSettings.ArchiveSearch + "</archivesearch>";
      xmlStr += "\n<cachesize pname=\"cachesize\">" + oSkinSettings.CacheSize + "</cachesize>";
      xmlStr += "\n<gaaccount pname=\"gaaccount\">" + oSkinSettings.GaAccount + "</gaaccount>";
      xmlStr += "\n<showpagesbackground pname=\"showpagesbackground\">" + oSkinSettings.ShowPagesBackground + "</showpagesbackground>";
      xmlStr += "\n<showaglaialogo pname=\"showaglaialogo\">" + oSkinSettings.ShowSeltafenLogo + "</showaglaialogo>";
      xmlStr += "\n<showfooter pname=\"showfooter\">" + oSkinSettings.ShowFooter + "</showfooter>";
      xmlStr += "\n<footercolor pname=\"footercolor\">" + oSkinSettings.FooterColor + "</footercolor>";
      // As in the other skin writer, HtmlEncode is undone by the XML parser on reading, so the
      // saved reader gets the original text back.
      xmlStr += "\n<helpURL pname=\"helpURL\">" + HttpUtility.HtmlEncode(oSkinSettings.HelpURL) + "</helpURL>";
      xmlStr += "\n<publicationlogo pname=\"publicationlogo\">" + oSkinSettings.PublisherLogoPath + "</publicationlogo>";
      xmlStr += "\n<useonlyzoomimages pname=\"useonlyzoomimages\">" + oSkinSettings.UseZoomImages + "</useonlyzoomimages>";
      xmlStr += "\n<cartURL pname=\"cartURL\">" + clsUtility.ConvertSpecialCharaterXml(oSkinSettings.CartURL) + "</cartURL>";
      xmlStr += "\n<customlangID pname=\"customlangID\">" + oSkinSettings.CustomlanguageID + "</customlangID> ";
      // The link values written here come from oLinkConstants. On reading,
      // intializeSavedSkinSettingByXML stores them in oSkinSettings, not in oLinkConstants.
      xmlStr += "\n<URLlinkcolor pname=\"URLlinkcolor\">" + oLinkConstants.URLLinkColor + "</URLlinkcolor>";
      xmlStr += "\n<URLlinkalpha pname=\"URLlinkalpha\">" + oLinkConstants.URLLinkAlpha + "</URLlinkalpha>";
      xmlStr += "\n<URLlinkcolorHover pname=\"URLlinkcolorHover\">" + oLinkConstants.URLLinkHover + "</URLlinkcolorHover>";
      xmlStr += "\n<Emaillinkcolor pname=\"Emaillinkcolor\">" + oLinkConstants.EmailLinkColor + "</Emaillinkcolor>";
      xmlStr += "\n<Emaillinkalpha pname=\"Emaillinkalpha\">" + oLinkConstants.EmailLinkAlpha + "</Emaillinkalpha>";
      xmlStr += "\n<EmaillinkcolorHover pname=\"EmaillinkcolorHover\">" + oLinkConstants.EmailLinkHover + "</EmaillinkcolorHover>";
      xmlStr += "\n<Pagelinkcolor pname=\"Pagelinkcolor\">" + oLinkConstants.PageLinkColor + "</Pagelinkcolor>";
      xmlStr += "\n<Pagelinkalpha pname=\"Pagelinkalpha\">" + oLinkConstants.PageLinkAlpha + "</Pagelinkalpha>";
      xmlStr += "\n<PagelinkcolorHover pname=\"PagelinkcolorHover\">" + oLinkConstants.PageLinkHover + "</PagelinkcolorHover>";
      xmlStr += "\n<showTooltips pname=\"showTooltips\">" + oSkinSettings.ShowToolTips + "</showTooltips>";
      xmlStr += "\n<enableContents pname=\"enableContents\">" + oSkinSettings.EnableContent + "</enableContents>";
      xmlStr += "\n<showlinkspreview pname=\"showlinkspreview\">" + oSkinSettings.ShowLinksPreview + "</showlinkspreview>";
      xmlStr += "\n<thumbnails pname=\"thumbnails\">";
      xmlStr += "\n<thumbWidth pname=\"thumbWidth\">" + oSkinSettings.Thumbwidth + "</thumbWidth>";
      xmlStr += "\n<thumbHeight pname=\"thumbHeight\">" + oSkinSettings.ThumbHeight + "</thumbHeight>";
      xmlStr += "\n<margin pname=\"margin\">" + oSkinSettings.Margin + "</margin>";
      xmlStr += "\n<sliderSpeed pname=\"sliderSpeed\">" + oSkinSettings.SliderSpeed + "</sliderSpeed>";
      xmlStr += "\n<boarderWidth pname=\"boarderWidth\">" + oSkinSettings.ThumbBorderWidth + "</boarderWidth>";
      xmlStr += "\n<boarderColor pname=\"boarderColor\">" + oSkinSettings.ThumbBorderColor + "</boarderColor>";
      xmlStr += "\n<backgroundAlpha pname=\"backgroundAlpha\">" + oSkinSettings.ThumbBackgroundAlpha + "</backgroundAlpha>";
      xmlStr += "\n<pageNumberColor pname=\"pageNumberColor\">" + oSkinSettings.ThumbPageNumberColor + "</pageNumberColor>";
      xmlStr += "\n<thumbHolderX pname=\"thumbHolderX\">" + oSkinSettings.ThumbHolderX + "</thumbHolderX>";
      xmlStr += "\n</thumbnails>";
      // No app setting is looked up here, so this method works without the PHPMailer or ASPMailer
      // keys.
      xmlStr += "\n<sendmailfilename pname=\"sendmailfilename\">" + oSkinSettings.EmailScript.ToString() + "</sendmailfilename>";
      xmlStr += "\n</skinsettings>";

      return xmlStr;
  }

  /// <summary>
  /// intialize saved settings for the skin by xml
  /// </summary>
  public void intializeSavedSkinSettingByXML(XmlDocument oXmlSavedDoc)
  {
      // Reads getSaveSetting output by element name. It takes link colors from the file, so it
      // never touches oLinkConstants and can run before either document initializer. As in the
      // other reader, every element named here must exist.
      oSkinSettings = new clsSkinSettings();
      oSkinSettings.PublicationURL = oXmlSavedDoc.DocumentElement["publicationURL"].InnerText;
      oSkinSettings.BackgroundColor = oXmlSavedDoc.DocumentElement["backgroudcolor"].InnerText;
      oSkinSettings.UseBackgroundImage = Convert.ToBoolean(oXmlSavedDoc.DocumentElement["usebackgroundimage"].InnerText);
      oSkinSettings.BackgroundimagePath = oXmlSavedDoc.DocumentElement["backgroundimage"].InnerText;
      oSkinSettings.LoaderColor = oXmlSavedDoc.DocumentElement["loadercolor"].InnerText;
      oSkinSettings.ToolbarColor = oXmlSavedDoc.DocumentElement["toolbarcolor"].InnerText;
      oSkinSettings.ButtonColor = oXmlSavedDoc.DocumentElement["buttonscolor"].InnerText;
      oSkinSettings.TextColor = oXmlSavedDoc.DocumentElement["textcolor"].InnerText;
      oSkinSettings.ZoomFactor = Convert.ToInt16(oXmlSavedDoc.DocumentElement["zoomfactor"].InnerText);
      oSkinSettings.LinkFactor = Convert.ToInt16(oXmlSavedDoc.DocumentElement["linkhighlighttime"].InnerText);
      oSkinSettings.ShowFullScreen = Convert.ToBoolean(oXmlSavedDoc.DocumentElement["showfullscreen"].InnerText);
      oSkinSettings.IsOffline = Convert.ToBoolean(oXmlSavedDoc.DocumentElement["isoffline"].InnerText);
      oSkinSettings.ShowPublisherLogo = Convert.ToBoolean(oXmlSavedDoc.DocumentElement["showpublisherlogo"].InnerText);
      oSkinSettings.EnablePrint = Convert.ToBoolean(oXmlSavedDoc.DocumentElement["enableprint"].InnerText);
      oSkinSettings.EnableSound = Convert.ToBoolean(oXmlSavedDoc.DocumentElement["enablesound"].InnerText);
      oSkinSettings.EnableOffline = Convert.ToBoolean(oXmlSavedDoc.DocumentElement["enableoffline"].InnerText);
      oSkinSettings.EnableSend = Convert.ToBoolean(oXmlSavedDoc.DocumentElement["enablesend"].InnerText);
      oSkinSettings.EnableSearch = Convert.ToBoolean(oXmlSavedDoc.DocumentElement["enablesearch"].InnerText);
      oSkinSettings.EnableBookmarks = Convert.ToBoolean(oXmlSavedDoc.DocumentElement["enablebookmarks"].InnerText);
      oSkinSettings.EnableNotes = Convert.ToBoolean(oXmlSavedDoc.DocumentElement["enablenotes"].InnerText);
      oSkinSettings.EnableTools = Convert.ToBoolean(oXmlSavedDoc.DocumentElement["enabletools"].InnerText);
      oSkinSettings.EnableThumbnails = Convert.ToBoolean(oXmlSavedDoc.DocumentElement["enablethumnails"].InnerText);
      oSkinSettings.EnablePageNumbers = Convert.ToBoolean(oXmlSavedDoc.DocumentElement["enablepagenumbers"].InnerText);
      oSkinSettings.EnableHelp = Convert.ToBoolean(oXmlSavedDoc.DocumentElement["enablehelp"].InnerText);
      oSkinSettings.EnableTOC = Convert.ToBoolean(oXmlSavedDoc.DocumentElement["enableTOC"].InnerText);
      oSkinSettings.EnableCart = Convert.ToBoolean(oXmlSavedDoc.DocumentElement["enablecart"].InnerText);
      oSkinSettings.EnableWishList = Convert.ToBoolean(oXmlSavedDoc.DocumentElement["enableWishList"].InnerText);
      oSkinSettings.EnableTranslate = Convert.ToBoolean(oXmlSavedDoc.DocumentElement["enableTranslate"].InnerText);
      oSkinSettings.EnableAddThis = Convert.ToBoolean(oXmlSavedDoc.DocumentElement["enableaddthis"].InnerText);
      oSkinSettings.EnableArchive = Convert.ToBoolean(oXmlSavedDoc.DocumentElement["enablearchive"].InnerText);
      oSkinSettings.ArchiveSearch = Convert.ToBoolean(oXmlSavedDoc.DocumentElement["archivesearch"].InnerText);
      oSkinSettings.CacheSize = Convert.ToInt16(oXmlSavedDoc.DocumentElement["cachesize"].InnerText);
      oSkinSettings.GaAccount = oXmlSavedDoc.DocumentElement["gaaccount"].InnerText;
      oSkinSettings.ShowPagesBackground = Convert.ToBoolean(oXmlSavedDoc.DocumentElement["showpagesbackground"].InnerText);
      oSkinSettings.ShowSeltafenLogo = Convert.ToBoolean(oXmlSavedDoc.DocumentElement["showaglaialogo"].InnerText);
      oSkinSettings.ShowFooter = Convert.ToBoolean(oXmlSavedDoc.DocumentElement["showfooter"].InnerText);
      oSkinSettings.FooterColor = oXmlSavedDoc.DocumentElement["footercolor"].InnerText;
      // HelpURL is not HTML-decoded here. getSaveSetting writes "a&b" as "a&amp;b", and the XML
      // parser's InnerText already gives back "a&b".
      oSkinSettings.HelpURL = oXmlSavedDoc.DocumentElement["helpURL"].InnerText;
      oSkinSettings.PublisherLogoPath = oXmlSavedDoc.DocumentElement["publicationlogo"].InnerText;
      oSkinSettings.UseZoomImages = Convert.ToBoolean(oXmlSavedDoc.DocumentElement["useonlyzoomimages"].InnerText);
      oSkinSettings.CartURL = oXmlSavedDoc.DocumentElement["cartURL"].InnerText;
      oSkinSettings.CustomlanguageID = oXmlSavedDoc.DocumentElement["customlangID"].InnerText;
      // The link colors, alphas and hovers are read from this file straight into oSkinSettings.
      // The alphas again go through Convert.ToInt16.
      oSkinSettings.URLLinkColor = oXmlSavedDoc.DocumentElement["URLlinkcolor"].InnerText;
      oSkinSettings.URLLinkAlpha = Convert.ToInt16(oXmlSavedDoc.DocumentElement["URLlinkalpha"].InnerText);
      oSkinSettings.URLLinkHover = oXmlSavedDoc.DocumentElement["URLlinkcolorHover"].InnerText;
      oSkinSettings.EmailLinkColor = oXmlSavedDoc.DocumentElement["Emaillinkcolor"].InnerText;
      oSkinSettings.EmailLinkAlpha = Convert.ToInt16(oXmlSavedDoc.DocumentElement["Emaillinkalpha"].InnerText);
      oSkinSettings.EmailLinkHover = oXmlSavedDoc.DocumentElement["EmaillinkcolorHover"].InnerText;
      oSkinSettings.PageLinkColor = oXmlSavedDoc.DocumentElement["Pagelinkcolor"].InnerText;
      oSkinSettings.PageLinkAlpha = Convert.ToInt16(oXmlSavedDoc.DocumentElement["Pagelinkalpha"].InnerText);
      oSkinSettings.PageLinkHover = oXmlSavedDoc.DocumentElement["PagelinkcolorHover"].InnerText;

      oSkinSettings.ShowToolTips = Convert.ToBoolean(oXmlSavedDoc.DocumentElement["showTooltips"].InnerText);
      oSkinSettings.ShowLinksPreview = Convert.ToBoolean(oXmlSavedDoc.DocumentElement["showlinkspreview"].InnerText);
      oSkinSettings.EnableContent = Convert.ToBoolean(oXmlSavedDoc.DocumentElement["enableContents"].InnerText);
      oSkinSettings.BackgroundimagePath = oXmlSavedDoc.DocumentElement["backgroundimage"].InnerText;
      oSkinSettings.BgImageAlign = oXmlSavedDoc.DocumentElement["backgroundimagealign"].InnerText.ToString();
      oSkinSettings.BgHAlign = oXmlSavedDoc.DocumentElement["backgroundimagehalign"].InnerText;
      oSkinSettings.BgVAlign = oXmlSavedDoc.DocumentElement["backgroundimagevalign"].InnerText;
      oSkinSettings.BgHOffset = Convert.ToInt32(oXmlSavedDoc.DocumentElement["backgroundimagehoffset"].InnerText);
      oSkinSettings.BgVOffset = Convert.ToInt32(oXmlSavedDoc.DocumentElement["backgroundimagevoffset"].InnerText);
      // Each thumbnails child is required, because SelectSingleNode returns null for a missing
      // path and InnerText then throws.
      oSkinSettings.Thumbwidth = Convert.ToInt16(oXmlSavedDoc.DocumentElement.SelectSingleNode("thumbnails/thumbWidth").InnerText);
      oSkinSettings.ThumbHeight = Convert.ToInt16(oXmlSavedDoc.DocumentElement.SelectSingleNode("thumbnails/thumbHeight").InnerText);
      oSkinSettings.Margin = Convert.ToInt16(oXmlSavedDoc.DocumentElement.SelectSingleNode("thumbnails/margin").InnerText);
      oSkinSettings.SliderSpeed = Convert.ToInt16(oXmlSavedDoc.DocumentElement.SelectSingleNode("thumbnails/sliderSpeed").InnerText);
      oSkinSettings.ThumbBorderWidth = Convert.ToInt16(oXmlSavedDoc.DocumentElement.SelectSingleNode("thumbnails/boarderWidth").InnerText);
      oSkinSettings.ThumbBorderColor = oXmlSavedDoc.DocumentElement.SelectSingleNode("thumbnails/boarderColor").InnerText;
      oSkinSettings.ThumbBackgroundAlpha = Convert.ToInt16(oXmlSavedDoc.DocumentElement.SelectSingleNode("thumbnails/backgroundAlpha").InnerText);
      oSkinSettings.ThumbPageNumberColor = oXmlSavedDoc.DocumentElement.SelectSingleNode("thumbnails/pageNumberColor").InnerText;
      oSkinSettings.ThumbHolderX = Convert.ToInt16(oXmlSavedDoc.DocumentElement.SelectSingleNode("thumbnails/thumbHolderX").InnerText);
      // getSaveSetting writes the bare script type, such as "PHP", so it is read as it is.
      oSkinSettings.EmailScript = oXmlSavedDoc.DocumentElement["sendmailfilename"].InnerText;
      // editiontitle and indexbySearchEngine are read without a pname attribute, which the writers
      // also omit.
      oSkinSettings.EditionTitle = oXmlSavedDoc.DocumentElement["editiontitle"].InnerText;
      oSkinSettings.IndexBySearchEngine = Convert.ToBoolean(oXmlSavedDoc.DocumentElement["indexbySearchEngine"].InnerText);
  }
  #region "MINIFLIPPER"

  /// <summary>
  /// generate miniflipper XML
  /// </summary>
  /// <returns></returns>
  public string getMiniFlipperXMLString()
  {
   // Uses only the identity fields and page count of oDocSettings. Every size is fixed at 150 by
   // 200 with resolution 150. All values sit in param elements keyed by pname rather than in named
   // elements as in getDocXMLString.
   string xmlStr="<?xml version=\"1.0\" encoding=\"utf-8\" ?>\n"+
                 "<DigitalFlipDoc>";
   // DocID is written under the pname magid, and the text fields pass through the XML helper.
   xmlStr+="<param pname=\"magid\">"+clsUtility.ConvertSpecialCharaterXml(this.oDocSettings.DocID)+"</param>";
   xmlStr += "<param pname=\"publisher\">" + clsUtility.ConvertSpecialCharaterXml(this.oDocSettings.Publisher) + "</param>";
   xmlStr += "<param pname=\"publication\">" + clsUtility.ConvertSpecialCharaterXml(this.oDocSettings.Publication) + "</param>";
   xmlStr+="<param pname=\"title\">"+clsUtility.ConvertSpecialCharaterXml(this.oDocSettings.Title)+"</param>";
   xmlStr+="<param pname=\"filename\">"+clsUtility.ConvertSpecialCharaterXml(this.oDocSettings.FileName)+"</param>";
   xmlStr+="<param pname=\"filesize\">"+this.oDocSettings.FileSize+"</param>";
   xmlStr+="<param pname=\"docwidth\">150</param>";
   xmlStr+="<param pname=\"docheight\">200</param>";
   xmlStr+="<param pname=\"pageResolution\">150</param>";
   xmlStr+="<param pname=\"pages\">";
    // Pages are numbered from 1 to NumberOfPages inclusive. For 3 pages, the sources are
    // Thumbnail_1.jpg, Thumbnail_2.jpg and Thumbnail_3.jpg. With a count of 0 or less, the loop
    // does not run and pages stays empty.
    for(int nPageCount=1;nPageCount<=this.oDocSettings.NumberOfPages;nPageCount++)
    {
     // Each page gets an empty label and an empty links param. Only the page number and source
     // change from one page to the next.
     xmlStr+="<param pname=\"page\" pagenum=\""+nPageCount.ToString()+"\" label=\"\" src=\"Thumbnail_"+nPageCount.ToString()+".jpg\">";
     xmlStr+="<param pname=\"pagewidth\">150</param>";
     xmlStr+="<param pname=\"pageheight\">200</param>";
     xmlStr+="<param pname=\"links\"></param>";
     xmlStr+="</param>";
    }
   xmlStr+="</param>";
   // bookmarks is always written empty, as in getDocXMLString.
   xmlStr+="<param pname=\"bookmarks\"></param>";
   xmlStr+="</DigitalFlipDoc>";
   return xmlStr;
  }

  public string getMiniFlipperSkinSettings()
  {
   // Returns fixed text. It reads no fields, so it works on a Doc that has not been initialized.
   string xmlStr="<?xml version=\"1.0\" encoding=\"utf-8\" ?>\n"+
                 "<skinsettings>";

    // Colors and flags are literal strings in the same param form as the mini-flipper document,
    // not element-per-setting like the main skin writers.
    xmlStr+="<param pname=\"backgroudcolor\">transparent</param>";
    xmlStr+="<param pname=\"usebackgroundimage\">True</param>";
    xmlStr+="<param pname=\"backgroundimage\"/>";
    xmlStr+="<param pname=\"loadercolor\">999999</param>";
    xmlStr+="<param pname=\"toolbarcolor\">95605B</param>";
    xmlStr+="<param pname=\"buttonscolor\">deb887</param>";
    xmlStr+="<param pname=\"textcolor\">000000</param>";
    xmlStr+="<param pname=\"zoomfactor\">200</param>";
    xmlStr+="<param pname=\"showfullscreen\">False</param>";
    xmlStr+="<param pname=\"isoffline\">False</param>";
    xmlStr+="<param pname=\"showpublisherlogo\">True</param>";
    xmlStr+="<param pname=\"enableprint\">True</param>";
    xmlStr+="<param pname=\"enableOffline\">True</param>";
    xmlStr+="<param pname=\"enablesend\">True</param>";
    xmlStr+="<param pname=\"enablesearch\">True</param>";
    xmlStr+="<param pname=\"archivesearch\">True</param>";
    xmlStr+="<param pname=\"cachesize\">5</param>";
    xmlStr+="<param pname=\"enablesend\">True</param>";
    xmlStr += "<param pname=\"URLlinkcolor\">00FF00</param>";
    xmlStr += "<param pname=\"URLlinkalpha\">30</param>";
    xmlStr += "<param pname=\"Emaillinkcolor\">227700</param>";
    xmlStr += "<param pname=\"Emaillinkalpha\">30</param>";
    xmlStr += "<param pname=\"Pagelinkcolor\">FF0000</param>";
    xmlStr += "<param pname=\"Pagelinkalpha\">30</param>";
    xmlStr += "<param pname=\"ShowTooltips\">True</param>";
   // The thumbnail values match the defaults in intializeSkinSettings except the border color.
   xmlStr+="<param pname=\"thumbnails\">";
   xmlStr+="<param pname=\"thumbWidth\">75</param>";
   xmlStr+="<param pname=\"thumbHeight\">100</param>";
   xmlStr+="<param pname=\"margin\">20</param>";
   xmlStr+="<param pname=\"sliderSpeed\">10</param>";
   xmlStr+="<param pname=\"boarderWidth\">1</param>";
   xmlStr+="<param pname=\"boarderColor\">000000</param>";
   xmlStr+="<param pname=\"backgroundAlpha\">100</param>";
   xmlStr+="<param pname=\"pageNumberColor\">000000</param>";
   xmlStr+="<param pname=\"thumbHolderX\">140</param>";
   xmlStr+="</param>";
   xmlStr+="</skinsettings>";
    return xmlStr;
  }

  public string getMiniFlipperOfflineParamasString()
  {
   // Returns fixed text that reads no fields. The docid and the repository folder use the same
   // name, with the repository ending in '/' like the main offline writer.
   string xmlStr="<?xml version=\"1.0\" encoding=\"utf-8\" ?>\n"+
                 "<offline>";
    xmlStr+="<param pname=\"documents\">";
    xmlStr+="<param pname=\"docid\" isdefault=\"1\">MiniViewer</param>";
    xmlStr+="</param>";
    xmlStr+="<param pname=\"repository\">MiniViewer/</param>";
    xmlStr+="</offline>";
    return xmlStr;
  }

  #endregion

 }

}
