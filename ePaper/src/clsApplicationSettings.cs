/*
 * Holds the settings for one publishing run as plain get/set properties over private fields, with
 * nothing derived, validated or checked against other fields. Flags start false and numbers start
 * at 0. String settings stay null until a caller assigns them, so readers must handle null as well
 * as empty paths, URLs and option text.
 */
namespace ePaper
{
    /// <summary>
    /// Each property reads and writes its own field and has no side effects, so the order in which
    /// callers set values does not matter.
    /// </summary>
    public class clsApplicationSettings
    {
        #region Private variables & Properities

        #region Advertisement

        /// <summary>
        /// Backs the Optimize property and starts false.
        /// </summary>
        bool m_AutoOptimize = false;

        public bool Optimize
        {
            get { return m_AutoOptimize; }
            set { m_AutoOptimize = value; }
        }	
        
        /// <summary>
        /// Null until assigned; the class never builds or checks this URL.
        /// </summary>
        string m_AdvURL;

        public string AdvertisementURL
        {
            get { return m_AdvURL; }
            set { m_AdvURL = value; }
        }	

        /// <summary>
        /// Backs AdvertisementH and starts at 0; no lower or upper bound is enforced, and nothing
        /// ties it to AdvertisementW.
        /// </summary>
        int m_AdvHeignt=0;

        public int AdvertisementH
        {
            get { return m_AdvHeignt; }
            set { m_AdvHeignt = value; }
        }


        int m_AdvWidth=0;

        public int AdvertisementW
        {
            get { return m_AdvWidth; }
            set { m_AdvWidth = value; }
        }

                

        /// <summary>
        /// Free text with no fixed set of values; it is null until a caller sets it.
        /// </summary>
        string m_AdvLocation;

        public string AdvertisementLocation
        {
            get { return m_AdvLocation; }
            set { m_AdvLocation = value; }
        }

        /// <summary>
        /// Starts false, and nothing here requires the advertisement URL, size or location to be
        /// set when it is true.
        /// </summary>
        bool m_ShowAdvertisement = false;

        public bool ShowAdvertisement
        {
            get { return m_ShowAdvertisement; }
            set { m_ShowAdvertisement = value; }
        }

        #endregion  

        bool m_ExtractBookmark = false;

        public bool ExtractBookmark
        {
            get { return m_ExtractBookmark; }
            set { m_ExtractBookmark = value; }
        }	

 

        /// <summary>
        /// NoIntroductionPage, IsIntroductionPage and IsDefaultIntroductionPage are three
        /// independent flags, so callers can set them to combinations that contradict each other.
        /// </summary>
        bool m_NoIntroduction = false;

        public bool NoIntroductionPage
        {
            get { return m_NoIntroduction; }
            set { m_NoIntroduction = value; }
        }


        bool m_IntroductionPage=false;

        public bool IsIntroductionPage
        {
            get { return m_IntroductionPage; }
            set { m_IntroductionPage = value; }
        }		

        bool m_DefaultIntroductionPage=false;

        public bool IsDefaultIntroductionPage
        {
            get { return m_DefaultIntroductionPage; }
            set { m_DefaultIntroductionPage = value; }
        }	

     

          
     

        /// <summary>
        /// Stored as a string with no validation, so any comparison against it depends on the exact
        /// text the caller wrote.
        /// </summary>
        string m_sExportOption;

        public string ExportOption
        {
            get { return m_sExportOption; }
            set { m_sExportOption = value; }
        }

        /// <summary>
        /// Backs RequiredResize; this class never sets it from a comparison of the resolution or
        /// page-size fields.
        /// </summary>
        bool bIsResize = false;

        public  bool RequiredResize
        {
            get { return bIsResize; }
            set { bIsResize = value; }
        }

        string m_sMiniFlipperBaseFolder;

        public string MiniFlipperBaseFolder
        {
            get { return m_sMiniFlipperBaseFolder; }
            set { m_sMiniFlipperBaseFolder = value; }
        }
        

        string m_sMiniFlipperURL;

        public string MiniFlipperURL
        {
            get { return m_sMiniFlipperURL; }
            set { m_sMiniFlipperURL = value; }
        }


        string m_sPublisherLogoPath;

        public string PublisherLogoPath
        {
            get { return m_sPublisherLogoPath; }
            set { m_sPublisherLogoPath = value; }
        }


        string m_sNewTitleFolderPath;

        public string NewTitleFolderPath
        {
            get { return m_sNewTitleFolderPath; }
            set { m_sNewTitleFolderPath = value; }
        }
        /// <summary>
        /// The current and new resolutions start at 0 and are stored separately, and no ratio or
        /// difference between them is computed here.
        /// </summary>
        int m_nCurrentImgResolution = 0;

        public int CurrentImageResolution
        {
            get { return m_nCurrentImgResolution; }
            set { m_nCurrentImgResolution = value; }
        }

        

        int m_nNewImgResolution=0;

        public int NewImageResolution
        {
            get { return m_nNewImgResolution; }
            set { m_nNewImgResolution = value; }
        }
        
        /// <summary>
        /// The page and zoom sizes start at 0; a 0 here means the value was never assigned, not
        /// that a size was measured.
        /// </summary>
        int m_nNewPageH = 0;

        public int NewPageH
        {
            get { return m_nNewPageH; }
            set { m_nNewPageH = value; }
        }
        

        int m_nNewPageW = 0;

        public int NewPageW
        {
            get { return m_nNewPageW; }
            set { m_nNewPageW = value; }
        }
        

        int m_nZoomPageH = 0;

        public int NewZoomPageH
        {
            get { return m_nZoomPageH; }
            set { m_nZoomPageH = value; }
        }
        

        int m_nZoomPageW = 0;

        public int NewZoomPageW
        {
            get { return m_nZoomPageW; }
            set { m_nZoomPageW = value; }
        }
        /// <summary>
        /// Null until set; the class does not check that the folder exists or ends with a
        /// separator.
        /// </summary>
        string m_sOutputFolder;

        public string OutPutFolder
        {
            get { return m_sOutputFolder; }
            set { m_sOutputFolder = value; }
        }

        string m_sFilePath;

        public string FilePath
        {
            get { return m_sFilePath; }
            set { m_sFilePath = value; }
        }

        /// <summary>
        /// Nothing keeps CurrentLinkPage within 0..NumberOfPages; both start at 0 and are set
        /// independently.
        /// </summary>
        int m_nCurrentLinkPage = 0;

        public int CurrentLinkPage
        {
            get { return m_nCurrentLinkPage; }
            set { m_nCurrentLinkPage = value; }
        }

        int m_nNumberOfPages=0;

        public int NumberOfPages
        {
            get { return m_nNumberOfPages; }
            set { m_nNumberOfPages = value; }
        }

        string m_sBackgroundImageName;

        public string BackgroundImageName
        {
            get { return m_sBackgroundImageName; }
            set { m_sBackgroundImageName = value; }
        }

        /// <summary>
        /// Only a stored flag: no method here sets it when a project is written.
        /// </summary>
        bool m_IsProjectSaved = false;

        public bool ProjectSaved
        {
            get { return m_IsProjectSaved; }
            set { m_IsProjectSaved = value; }
        }
        

        string  m_sIntroductionImagePath;

        public string IntroductionImagePath
        {
            get { return m_sIntroductionImagePath; }
            set { m_sIntroductionImagePath = value; }
        }
        

        #endregion
    }
}
