/*
 * Holds read-write display settings for three kinds of link: URL links use the type-0 fields,
 * email links type 1, and page links type 2. Each kind has an integer alpha plus a colour string
 * and a hover string. The properties only store and return their field: nothing is checked or
 * derived, and unset values are the language defaults, 0 and null.
 */
namespace ePaper
{
    public class clsConstants
    {
        /// <summary>
        /// No range is enforced, so any int is kept as given, including a negative one or one above
        /// 100.
        /// </summary>
        private int m_linkType0Alpha;
        public int URLLinkAlpha
        {
            get { return m_linkType0Alpha; }
            set { m_linkType0Alpha = value; }
        }
        /// <summary>
        /// Colour and hover values are kept as unparsed strings, in whatever format the caller
        /// writes them.
        /// </summary>
        private string m_linkType0Color;
        public string URLLinkColor
        {
            get { return m_linkType0Color; }
            set { m_linkType0Color = value; }
        }
        private string m_linkType0Hover;
        public string URLLinkHover
        {
            get { return m_linkType0Hover; }
            set { m_linkType0Hover = value; }
        }
        private int m_linkType1Alpha;
        public int EmailLinkAlpha
        {
            get { return m_linkType1Alpha; }
            set { m_linkType1Alpha = value; }
        }
        private string m_linkType1Color;
        public string EmailLinkColor
        {
            get { return m_linkType1Color; }
            set { m_linkType1Color = value; }
        }
        private string m_linkType1Hover;
        public string EmailLinkHover
        {
            get { return m_linkType1Hover; }
            set { m_linkType1Hover = value; }
        }
        private int m_linkType2Alpha;
        public int PageLinkAlpha
        {
            get { return m_linkType2Alpha; }
            set { m_linkType2Alpha = value; }
        }
        private string m_linkType2Color;
        public string PageLinkColor
        {
            get { return m_linkType2Color; }
            set { m_linkType2Color = value; }
        }
        private string m_linkType2Hover;
        public string PageLinkHover
        {
            get { return m_linkType2Hover; }
            set { m_linkType2Hover = value; }
        }
    }
}
