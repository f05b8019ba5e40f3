namespace ePaper
{
    /// <summary>
    /// Plain holder for the viewer skin of one document: colours, switches, thumbnail and
    /// background settings and the mail script. Doc fills and writes it; nothing here checks a value.
    /// </summary>
    public class clsSkinSettings
    {
        /// <summary>
        /// Every string here other than the three mail credentials starts as null, every int as 0
        /// and every bool as false, so an object that Doc has not filled turns every switch off.
        /// </summary>
        public bool ArchiveSearch { get; set; }
        public string BackgroundColor { get; set; }
        public string BackgroundimagePath { get; set; }
        public string BgHAlign { get; set; }
        public int BgHOffset { get; set; }
        public string BgImageAlign { get; set; }
        public string BgVAlign { get; set; }
        public int BgVOffset { get; set; }
        public string ButtonColor { get; set; }
        public int CacheSize { get; set; }
        public string CartURL { get; set; }
        public string CustomlanguageID { get; set; }
        public string EditionTitle { get; set; }
        /// <summary>
        /// EmailHost, EmailUserName and EmailPassword start as empty strings rather than null, so
        /// code that reads the mail settings before Doc fills them gets an empty value instead of
        /// null.
        /// </summary>
        public string EmailHost { get; set; } = "";
        public int EmailLinkAlpha { get; set; }
        public string EmailLinkColor { get; set; }
        public string EmailLinkHover { get; set; }
        public string EmailPassword { get; set; } = "";
        public int EmailPort { get; set; }
        public string EmailScript { get; set; }
        public string EmailUserName { get; set; } = "";
        public bool EnableAddThis { get; set; }
        public bool EnableArchive { get; set; }
        public bool EnableBookmarks { get; set; }
        public bool EnableCart { get; set; }
        public bool EnableContent { get; set; }
        public bool EnableEmailSSL { get; set; }
        public bool EnableHelp { get; set; }
        public bool EnableNotes { get; set; }
        public bool EnableOffline { get; set; }
        public bool EnablePageNumbers { get; set; }
        public bool EnablePrint { get; set; }
        public bool EnableSearch { get; set; }
        public bool EnableSend { get; set; }
        public bool EnableSound { get; set; }
        public bool EnableTOC { get; set; }
        public bool EnableThumbnails { get; set; }
        public bool EnableTools { get; set; }
        public bool EnableTranslate { get; set; }
        public bool EnableWishList { get; set; }
        public string FooterColor { get; set; }
        public string GaAccount { get; set; }
        public string HelpURL { get; set; }
        public bool IndexBySearchEngine { get; set; }
        public bool IsOffline { get; set; }
        public int LinkFactor { get; set; }
        public string LoaderColor { get; set; }
        public int Margin { get; set; }
        public int PageLinkAlpha { get; set; }
        public string PageLinkColor { get; set; }
        public string PageLinkHover { get; set; }
        public string PublicationURL { get; set; }
        public string PublisherLogoPath { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowFullScreen { get; set; }
        public bool ShowLinksPreview { get; set; }
        public bool ShowPagesBackground { get; set; }
        public bool ShowPublisherLogo { get; set; }
        public bool ShowSeltafenLogo { get; set; }
        public bool ShowToolTips { get; set; }
        public int SliderSpeed { get; set; }
        public string TextColor { get; set; }
        public int ThumbBackgroundAlpha { get; set; }
        public string ThumbBorderColor { get; set; }
        public int ThumbBorderWidth { get; set; }
        public int ThumbHeight { get; set; }
        public int ThumbHolderX { get; set; }
        public string ThumbPageNumberColor { get; set; }
        public int Thumbwidth { get; set; }
        public string ToolbarColor { get; set; }
        public int URLLinkAlpha { get; set; }
        public string URLLinkColor { get; set; }
        public string URLLinkHover { get; set; }
        public bool UseBackgroundImage { get; set; }
        public bool UseZoomImages { get; set; }
        public int ZoomFactor { get; set; }
    }
}
