/*
 * Holds one word found on an issue page, with its page number, position index, original form and a
 * start-of-line flag. Instances sort by Word through CompareTo, so sorting a collection of them
 * orders the items by string comparison of their words.
 */
using System;

namespace ePaper
{
    /// <summary>
    /// Search item for Issue search text
    /// </summary>
    class SearchItem : IComparable
    {
        #region Objects

        public int m_nPageNumber;
        public string m_sWord;
        public string m_sOriginalWord;
        public int m_nIndex;        //Index in string "m_sWord"
        public bool m_bStartLine;

        #endregion

        #region Constructors

        /// <summary>
        /// OriginalWord is left null here and StartLine starts false; both can be set later through
        /// the properties.
        /// </summary>
        public SearchItem(int nPageNumber, string sWord, int nIndex)
        {
            m_nPageNumber = nPageNumber;
            m_sWord = sWord;
            m_nIndex = nIndex;
            m_bStartLine = false;
        }

        /// <summary>
        /// Copies all five fields, giving a separate item with the same values.
        /// </summary>
        public SearchItem(SearchItem oSearchItem)
        {
            m_nPageNumber = oSearchItem.m_nPageNumber;
            m_sWord = oSearchItem.m_sWord;
            m_sOriginalWord = oSearchItem.OriginalWord;
            m_nIndex = oSearchItem.m_nIndex;
            m_bStartLine = oSearchItem.m_bStartLine;
        }

        #endregion

        #region Get Set
        public int WordIndex
        {
            get { return m_nIndex; }
            set { m_nIndex = value; }
        }

        public string OriginalWord
        {
            get { return m_sOriginalWord; }
            set { m_sOriginalWord = value; }
        }

        public bool StartLine
        {
            get { return m_bStartLine; }
            set { m_bStartLine = value; }
        }

        public string Word
        {
            get { return m_sWord; }
            set { m_sWord = value; }
        }
        #endregion
        #region IComparable Members

        /// <summary>
        /// Returns the sign of the culture-sensitive string comparison of the two Word values;
        /// anything that is not a SearchItem, including null, raises ArgumentException.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is SearchItem)
            {
                SearchItem temp = (SearchItem)obj;
                return Word.CompareTo(temp.Word);
            }
            else
            {
                throw new System.ArgumentException("Object is not a SearchItem");
            }
        }
        #endregion
    }
}
