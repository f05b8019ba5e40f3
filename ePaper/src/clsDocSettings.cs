/*
 * Holds one document's descriptive values (identifiers, file details, page size and page counts)
 * as plain read-write properties with no checks and no behaviour of its own. Each property passes
 * its value straight to and from its private field, so nothing ties the fields together.
 * NumberOfPages and FirstTOCPage, for instance, can hold any pair of values, and the strings may
 * be null.
 */
namespace ePaper
{
    public class clsDocSettings
    {
        /// <summary>
        /// Until they are set, the string fields are null and the numeric fields are zero, so
        /// readers must handle both before using a value.
        /// </summary>
        private string m_sDocID;
        private string m_sPublisher;
        private string m_sPublication;
        private string m_sTitle;
        /// <summary>
        /// This is a long while the other numbers are int, so FileSize can hold values past
        /// int.MaxValue (2,147,483,647).
        /// </summary>
        private long m_nFilesize;
        private string m_sFilename;
        private int m_nDocwidth;
        private int m_nDocHeight;
        private int m_nPageResolution;
        private int m_nFirstTOCPage;
        private int m_nNumberOfPages;

        public string DocID
        {
            get
            {
                return m_sDocID;
            }
            set
            {
                m_sDocID = value;
            }
        }

        public string Publisher
        {
            get
            {
                return m_sPublisher;
            }
            set
            {
                m_sPublisher = value;
            }
        }

        public string Publication
        {
            get
            {
                return m_sPublication;
            }
            set
            {
                m_sPublication = value;
            }
        }

        public string Title
        {
            get
            {
                return m_sTitle;
            }
            set
            {
                m_sTitle = value;
            }
        }

        public long FileSize
        {
            get
            {
                return m_nFilesize;
            }
            set
            {
                m_nFilesize = value;
            }
        }

        public string FileName
        {
            get
            {
                return m_sFilename;
            }
            set
            {
                m_sFilename = value;
            }
        }

        public int DocWidth
        {
            get
            {
                return m_nDocwidth;
            }
            set
            {
                m_nDocwidth = value;
            }
        }

        public int DocHeight
        {
            get
            {
                return m_nDocHeight;
            }
            set
            {
                m_nDocHeight = value;
            }
        }

        public int PageResolution
        {
            get
            {
                return m_nPageResolution;
            }
            set
            {
                m_nPageResolution = value;
            }
        }

        public int FirstTOCPage
        {
            get
            {
                return m_nFirstTOCPage;
            }
            set
            {
                m_nFirstTOCPage = value;
            }
        }

        /// <summary>
        /// Nothing compares this value with FirstTOCPage, and a zero or negative count is stored as
        /// given.
        /// </summary>
        public int NumberOfPages
        {
            get
            {
                return m_nNumberOfPages;
            }
            set
            {
                m_nNumberOfPages = value;
            }
        }





    }
}
