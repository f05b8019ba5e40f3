/*
 * Declares the state and the control fields of a multi-tab Windows Forms settings window that
 * gathers options for an edition: general details, skin colours and background, links, a table of
 * contents, viewer features, a preview, a mini flipper embed and mail delivery. Besides the
 * controls, the form keeps a page count, an introduction page number and references to a preview
 * object, the main form and a language object. The Dispose override releases the components
 * container before handing off to the base Form. Every control field is declared without an
 * initializer, so each one stays null until it is created and assigned.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Web;
using System.Security.Cryptography;
using System.Net.Mail;


namespace ePaper
{
    public partial class frmEmagSettings : Form
    {
        #region Properties
        /// <summary>
        /// Page count for the form. It starts at zero and nothing in this declaration sets it, so
        /// code that loops up to it does no work until a real count is assigned.
        /// </summary>
        int nNumberofPages = 0;
        /// <summary>
        /// Declared without an initializer, so it is null until assigned, and any member access
        /// before then throws a NullReferenceException.
        /// </summary>
        clsPreview objPreview;
        /// <summary>
        /// Form main class contains list of methos required by form except language related methods
        /// </summary>
        frmMain objFrmMain;
        /// <summary>
        /// Form langation class contain languae related methods
        /// </summary>
        clsLanguage objLanguage;
        /// <summary>
        /// The Page number of the Introduction Image.
        /// </summary>
        public int IntroductionPageNumber = 0;
        #endregion

        #region Windows_Designer_Genrated_Code

        /// <summary>
        /// Form dipose method override
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only when disposing is true, which is the explicit
            // Dispose path. On the finalizer path other managed objects may already have been
            // finalized. The null test covers a form whose components container was never created.
            if (disposing && (components != null))
            {
                // Disposing the container disposes every component that was added to it, such as
                // timers or tooltips, which are not child controls and so are not reached through
                // the Controls collection.
                components.Dispose();
            }
            // Runs on both the disposing and the finalizer path, after the container is released,
            // so the base Form still frees its window handle and child controls either way.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Control fields follow a prefix scheme such as Settings_GeneralSettings_,
        /// Settings_SkinSettings_, Settings_ViewerSettings_ and Settings_TabLinks_, which groups
        /// them by settings area. A rename must reach every reference, or the build fails.
        /// </summary>
        private System.Windows.Forms.Button Settings_btnFinish;
        private System.Windows.Forms.Button Settings_btnBack;
        /// <summary>
        /// Top-level TabControl field. It is separate from the second TabControl field,
        /// tabFeatures, which is declared further down.
        /// </summary>
        private System.Windows.Forms.TabControl tabControleMagSettings;
        private System.Windows.Forms.TabPage tabGenerealSettings;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// Introduction page text box, declared beside a browse button and a label. Its text is
        /// free-form, so a page number taken from it has to be parsed and range-checked against the
        /// page count.
        /// </summary>
        private System.Windows.Forms.TextBox Settings_GeneralSettings_txtIntroPage;
        private System.Windows.Forms.Button btn_BRWS_IntroductionImage;
        private System.Windows.Forms.Label Settings_GeneralSettings_lblIntroductionPage;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// A WebBrowser field inside a panel field. The same panel-plus-browser pairing recurs for
        /// skin, links, viewer features, advanced features, preview and email settings.
        /// </summary>
        private System.Windows.Forms.WebBrowser WebBrowserGeneralSettings;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// The HTML and Windows export radio buttons exclude each other only if they share one
        /// parent container, because WinForms auto-check clears only sibling radio buttons.
        /// </summary>
        private System.Windows.Forms.RadioButton Settings_GeneralSettings_rdbExportToWindows;
        private System.Windows.Forms.RadioButton Settings_GeneralSettings_rdbExportToHtml;
        private System.Windows.Forms.Label lblExport;
        private System.Windows.Forms.GroupBox grpBoxInterfacePreset;
        private System.Windows.Forms.TextBox Settings_GeneralSettings_txtDocPublication;
        private System.Windows.Forms.TextBox Settings_GeneralSettings_txtDocPublisher;
        private System.Windows.Forms.Label Settings_GeneralSettings_lblDocPublication;
        private System.Windows.Forms.TextBox Settings_GeneralSettings_txtDocTitle;
        private System.Windows.Forms.Label Settings_GeneralSettings_lblDocPublisher;
        private System.Windows.Forms.Label Settings_GeneralSettings_lblDocTitle;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Language ComboBox. SelectedItem is null and SelectedIndex is -1 when nothing is chosen,
        /// so readers must handle that case.
        /// </summary>
        private System.Windows.Forms.ComboBox Settings_GeneralSettings_cmbLanguage;
        private System.Windows.Forms.Label Settings_GeneralSettings_lblLanguage;
        private System.Windows.Forms.TabPage tabSkin;
        private System.Windows.Forms.GroupBox grpBoxCover;
        private System.Windows.Forms.Label Settings_SkinSettings_lblNote2;
        private System.Windows.Forms.Label Settings_SkinSettings_lblNote1;
        private System.Windows.Forms.Label Settings_SkinSettings_lblVoffset;
        private System.Windows.Forms.Label Settings_SkinSettings_lblHoffset;
        private System.Windows.Forms.Label Settings_SkinSettings_lblValign;
        private System.Windows.Forms.Label Settings_SkinSettings_lblHalign;
        /// <summary>
        /// The offset and alignment ListBoxes return null from SelectedItem when nothing is
        /// selected. With single selection, choosing a new item replaces the old one.
        /// </summary>
        private System.Windows.Forms.ListBox Settings_SkinSettings_lstBoxVOffset;
        private System.Windows.Forms.ListBox Settings_SkinSettings_lstBoxHOffset;
        private System.Windows.Forms.ListBox Settings_SkinSettings_lstBoxValign;
        private System.Windows.Forms.ListBox Settings_SkinSettings_lstBoxHalign;
        /// <summary>
        /// Tile, Stretch and Align choices for the background image. The alignment and offset lists
        /// declared above sit beside them in the cover group.
        /// </summary>
        private System.Windows.Forms.RadioButton Settings_SkinSettings_rdbTile;
        private System.Windows.Forms.RadioButton Settings_SkinSettings_rdbStretch;
        private System.Windows.Forms.RadioButton Settings_SkinSettings_rdbAlign;
        /// <summary>
        /// Background image checkbox, declared with its path text box and browse button. Its
        /// Checked state is independent of whether the text box holds a path.
        /// </summary>
        private System.Windows.Forms.CheckBox Settings_SkinSettings_chkBackgroundImage;
        private System.Windows.Forms.TextBox Settings_SkinSettings_txtBackgroundImage;
        private System.Windows.Forms.Label Settings_SkinSettings_BackgroundImage;
        private System.Windows.Forms.Button btn_BRWS_BackgroundImage;
        private System.Windows.Forms.GroupBox Settings_SkinSettings_grpBoxColor;
        /// <summary>
        /// First of seven colour buttons: text, footer, background, toolbar, loader and buttons,
        /// each with a matching label field. A colour chosen for one button does not change the
        /// others.
        /// </summary>
        private System.Windows.Forms.Button Settings_SkinSettings_btnTextColor;
        private System.Windows.Forms.Button Settings_SkinSettings_btnFooterColor;
        private System.Windows.Forms.Label Settings_SkinSettings_lblBackgroundColor;
        private System.Windows.Forms.Label Settings_SkinSettings_lblFooterColor;
        private System.Windows.Forms.Button Settings_SkinSettings_btnBackgroundColor;
        private System.Windows.Forms.Button Settings_SkinSettings_btnToolbarColor;
        private System.Windows.Forms.Button Settings_SkinSettings_btnLoaderColor;
        private System.Windows.Forms.Button Settings_SkinSettings_btnButtonsColor;
        private System.Windows.Forms.Label Settings_SkinSettings_lblLoaderColor;
        private System.Windows.Forms.Label Settings_SkinSettings_lblTextColor;
        private System.Windows.Forms.Label Settings_SkinSettings_lblButtonsColor;
        private System.Windows.Forms.Label Settings_SkinSettings_lblToolbarColor;
        private System.Windows.Forms.TabPage tabLinks;
        private System.Windows.Forms.TabPage tabMenus;
        /// <summary>
        /// Second TabControl field. Its name and the tab page fields prefixed
        /// Settings_ViewerSettings_tab mark the viewer feature areas: features, advanced, preview
        /// and email settings.
        /// </summary>
        private System.Windows.Forms.TabControl tabFeatures;
        private System.Windows.Forms.TabPage Settings_ViewerSettings_tabFeatures;
        private System.Windows.Forms.TabPage Settings_ViewerSettings_tabAdvance;
        private System.Windows.Forms.WebBrowser WebBrowserAdvanceFeatures;
        private System.Windows.Forms.GroupBox groupBox12;
        /// <summary>
        /// Thumbnail border and page number colour buttons. They sit with masked text boxes for
        /// thumbnail width, height, margin, background alpha and holder X.
        /// </summary>
        private System.Windows.Forms.Button Settings_ViewerSettings_btnThubnailBorderColor;
        private System.Windows.Forms.Button Settings_ViewerSettings_btnPageNoColor;
        private System.Windows.Forms.Label lblPageNumberColor;
        private System.Windows.Forms.Label lblBorderColor;
        private System.Windows.Forms.Label ThumbholderX;
        private System.Windows.Forms.Label lblBackgroundAlpha;
        private System.Windows.Forms.Label lblMarginText;
        private System.Windows.Forms.Label lblMargin;
        private System.Windows.Forms.Label lblThumbnailViewerSettings;
        private System.Windows.Forms.Label lblThumbHeigthText;
        private System.Windows.Forms.Label ThumbWidthText;
        private System.Windows.Forms.Label lblThumbHeigth;
        private System.Windows.Forms.Label lblThumbWidth;
        private System.Windows.Forms.GroupBox groupBox11;
        /// <summary>
        /// First TOC page ListBox, declared next to the enable-TOC checkbox. An empty selection
        /// yields a null SelectedItem.
        /// </summary>
        private System.Windows.Forms.ListBox Settings_GeneralSettings_lstBoxfirsttocpage;
        private System.Windows.Forms.Label Settings_GeneralSettings_lblfirsttocpage;
        private System.Windows.Forms.CheckBox Settings_ViewerSettings_chkenableTOC;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.WebBrowser Settings_SkinSettings_webBrowserSkin;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.WebBrowser Settings_TabLinks_webBrwserLinks;
        /// <summary>
        /// Links grid. Clicks on a DataGridViewButtonColumn cell, such as the Links column below,
        /// raise CellContentClick on the grid, not a Click event of their own.
        /// </summary>
        private System.Windows.Forms.DataGridView Settings_TabLinks_dgvLinks;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Feature toggles for page numbers, wish list, thumbnails, cart, footer, full screen,
        /// translate, print, sound, offline, send, search, bookmarks, notes and tools. Each
        /// CheckBox keeps its own Checked state, with no link between them.
        /// </summary>
        private System.Windows.Forms.CheckBox Settings_ViewerSettings_chkenablepagenumbers;
        private System.Windows.Forms.CheckBox Settings_ViewerSettings_chkenableWishList;
        private System.Windows.Forms.CheckBox Settings_ViewerSettings_chkenablethumnails;
        private System.Windows.Forms.CheckBox Settings_ViewerSettings_chkenablecart;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.CheckBox Settings_SkinSettings_chkShowFooter;
        private System.Windows.Forms.CheckBox Settings_ViewerSettings_chkFullScreen;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.CheckBox Settings_ViewerSettings_chkenableTranslate;
        private System.Windows.Forms.CheckBox Settings_ViewerSettings_chkenableprint;
        private System.Windows.Forms.CheckBox Settings_ViewerSettings_chkenablesound;
        private System.Windows.Forms.CheckBox Settings_ViewerSettings_chkenableoffline;
        private System.Windows.Forms.CheckBox Settings_ViewerSettings_chkenablesend;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.CheckBox Settings_ViewerSettings_chkenablesearch;
        private System.Windows.Forms.CheckBox Settings_ViewerSettings_chkenablebookmarks;
        private System.Windows.Forms.CheckBox Settings_ViewerSettings_chkenablenotes;
        private System.Windows.Forms.CheckBox Settings_ViewerSettings_chkenabletools;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.WebBrowser WebBrowserViewerFeatures;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Label Settings_GeneralSettings_lblCacheSize;
        private System.Windows.Forms.Label Settings_GeneralSettings_lblZoomfactor;
        /// <summary>
        /// Cache size and zoom speed lists. As with the other ListBoxes, a missing selection gives
        /// null rather than a default value.
        /// </summary>
        private System.Windows.Forms.ListBox Settings_GeneralSettings_lsBoxCacheSize;
        private System.Windows.Forms.ListBox Settings_GeneralSettings_lstBoxZoomSpeed;
        /// <summary>
        /// TOC grid, worked by the add, delete, clear-all, move-up and move-down buttons. Moving a
        /// row changes its index, so any stored row index must be refreshed after a move.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvTOC;
        private System.Windows.Forms.Button btnAddTOC;
        private System.Windows.Forms.Button btnDeleteTOC;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblBorderWidth;
        private System.Windows.Forms.ListBox Settings_ViewerSettings_lstBoxBorderWidth;
        private System.Windows.Forms.Label lblScrollerSpeed;
        private System.Windows.Forms.ListBox Settings_ViewerSettings_lstBoxScrollerSpeed;
        private System.Windows.Forms.CheckBox Settings_ViewerSettings_chkenableAddThis;
        private System.Windows.Forms.CheckBox Settings_ViewerSettings_chkenableContents;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label lblPublisherLogo;
        private System.Windows.Forms.Button btn_BRWS_PublisherImage;
        private System.Windows.Forms.TextBox txtPublisherLogo;
        private System.Windows.Forms.TextBox txtPublicationURL;
        private System.Windows.Forms.Label lblPublicationURL;
        /// <summary>
        /// Publisher logo toggle, declared beside the logo path, browse button and publication URL
        /// fields. The URL text box takes any text, so format checks must be done when it is read.
        /// </summary>
        private System.Windows.Forms.CheckBox Settings_ViewerSettings_chkenablePublisherLogo;
        private System.Windows.Forms.TextBox txtxBaseFolder;
        private System.Windows.Forms.Label lblFlipperFolder;
        /// <summary>
        /// Button column of the links grid, declared as a field so code can compare a clicked
        /// column with it.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn Links;
        private System.Windows.Forms.Label lblTOCtype;
        private System.Windows.Forms.GroupBox groupBox14;
        /// <summary>
        /// Three TOC modes: go to page, index and disabled. With auto-check in one container,
        /// exactly one stays checked once any has been chosen.
        /// </summary>
        private System.Windows.Forms.RadioButton rdbTOCGotoPage;
        private System.Windows.Forms.RadioButton rdbTOCIndex;
        private System.Windows.Forms.RadioButton rdbTOCDisable;
        private System.Windows.Forms.TextBox Settings_ViewerSettings_txtHelpUrl;
        private System.Windows.Forms.Label lblHelpUrl;
        private System.Windows.Forms.CheckBox Settings_ViewerSettings_chkenablehelp;
        /// <summary>
        /// MaskedTextBox.Text follows the TextMaskFormat setting and may include literal or prompt
        /// characters. MaskCompleted reports whether every required position is filled, which is
        /// worth checking before the value is parsed as a number.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox Settings_ViewerSettings_txtThumbholderX;
        private System.Windows.Forms.MaskedTextBox Settings_ViewerSettings_txtBackgroungAlpha;
        private System.Windows.Forms.MaskedTextBox Settings_ViewerSettings_txtMargin;
        private System.Windows.Forms.MaskedTextBox Settings_ViewerSettings_ThumbHeight;
        private System.Windows.Forms.MaskedTextBox Settings_ViewerSettings_txtThumbWidth;
        private System.Windows.Forms.Button btnClearAllTOC;
        private System.Windows.Forms.Button btnMoveDown;
        private System.Windows.Forms.Button btnMoveUp;
        private System.Windows.Forms.CheckBox Settings_ViewerSettings_chkenableShadow;
        private System.Windows.Forms.GroupBox groupBox6;
        /// <summary>
        /// Analytics account text box, declared with the search engine indexing checkbox and the
        /// edition title field in the same area.
        /// </summary>
        private System.Windows.Forms.TextBox txtGAaccount;
        private System.Windows.Forms.Label lblGAaccount;
        private System.Windows.Forms.Label Settings_SkinSettings_lblSENote;
        private System.Windows.Forms.CheckBox Settings_SkinSettings_chkIndexBySE;
        private System.Windows.Forms.TextBox Settings_SkinSettings_txtEditionTitle;
        private System.Windows.Forms.Label Settings_SkinSettings_lblEditionTitle;
        private System.Windows.Forms.Label lblViewToolBarOptions;
        private System.Windows.Forms.GroupBox groupBox15;
        /// <summary>
        /// Skin ComboBox shown with a PictureBox field. A SelectedIndex of -1 means that no skin is
        /// chosen.
        /// </summary>
        private System.Windows.Forms.ComboBox ddlSkin;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Default introduction checkbox, declared alongside the default, use and none introduction
        /// radio buttons. The checkbox is not part of the radio group, so its state can disagree
        /// with the selected radio button.
        /// </summary>
        private System.Windows.Forms.CheckBox Settings_GeneralSettings_chkBoxDefaultIntroduction;
        private System.Windows.Forms.ListBox Settings_GeneralSettings_lstBoxLinkGhostingTimer;
        private System.Windows.Forms.TabPage Settings_ViewerSettings_tabPreview;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.WebBrowser webBrowserPreview;
        private System.Windows.Forms.Label lblPreviewText;
        private System.Windows.Forms.Button btnPreview;
        /// <summary>
        /// Three introduction modes. Only the use-intro choice relates to the intro page text box
        /// and to the IntroductionPageNumber field, which starts at zero.
        /// </summary>
        private System.Windows.Forms.RadioButton Settings_GeneralSettings_rdbDefaultIntro;
        private System.Windows.Forms.RadioButton Settings_GeneralSettings_rdbUseIntro;
        private System.Windows.Forms.RadioButton Settings_GeneralSettings_rdbNoIntro;
        private System.Windows.Forms.TabPage Settings_ViewerSettings_tabEmailSettings;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.WebBrowser WebBrowserEmailSettings;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.GroupBox groupBox17;
        /// <summary>
        /// Change button for the mini flipper area, declared with its embed code and URL text
        /// boxes. Both text boxes hold free text.
        /// </summary>
        private System.Windows.Forms.Button btnChange;
        private System.Windows.Forms.Label lblMiniFlipperNote;
        private System.Windows.Forms.Label lblFlipperEmbedingText;
        private System.Windows.Forms.Label lblMiniFlipperSettings;
        private System.Windows.Forms.Label lblMiniFlipperLink;
        private System.Windows.Forms.TextBox txtEmbedCode;
        private System.Windows.Forms.TextBox txtMiniFliperURL;
        /// <summary>
        /// Low, medium and high edition resolution choices. When none is checked, every Checked
        /// property is false, so a reader needs a fallback.
        /// </summary>
        private System.Windows.Forms.RadioButton Settings_rdbLowResolution;
        private System.Windows.Forms.RadioButton Settings_rdbMediumResolution;
        private System.Windows.Forms.RadioButton Settings_rdbHighResolution;
        private System.Windows.Forms.Label lblEditionResolution;
        /// <summary>
        /// ASP and PHP mail options. Which one applies depends on which is checked, and both can be
        /// unchecked at the start.
        /// </summary>
        private System.Windows.Forms.RadioButton rdbASPMail;
        private System.Windows.Forms.RadioButton rdbPHPMail;
        /// <summary>
        /// Mail credential and host text boxes, declared with the port box and the SSL checkbox
        /// below.
        /// </summary>
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.Label lblMailUsername;
        private System.Windows.Forms.TextBox txtHostName;
        private System.Windows.Forms.Label lblMailHostname;
        private System.Windows.Forms.CheckBox Settings_ViewerSettings_chkenablezoomImages;
        private System.Windows.Forms.Label lblAdvHeight;
        private System.Windows.Forms.Label lblAdvertisementURL;
        private System.Windows.Forms.Label lblAdvWidth;
        private System.Windows.Forms.Label lblAdvPosition;
        private System.Windows.Forms.RadioButton rdbAdvRight;
        private System.Windows.Forms.RadioButton rdbAdvLeft;
        private System.Windows.Forms.RadioButton rdbAdvBottom;
        private System.Windows.Forms.RadioButton rdbAdvTop;
        private System.Windows.Forms.TextBox txtAdvURL;
        /// <summary>
        /// Advertisement width and height are plain TextBoxes rather than masked ones, so any
        /// characters can be typed and parsing must handle non-numeric or empty text.
        /// </summary>
        private System.Windows.Forms.TextBox txtAdvW;
        private System.Windows.Forms.TextBox txtAdvH;
        /// <summary>
        /// Advertisement settings toggle for the URL, size and top, bottom, left or right position
        /// fields. Those fields keep their values whether or not the box is checked.
        /// </summary>
        private System.Windows.Forms.CheckBox Settings_GeneralSettings_chkBoxAdvSettings;
        private System.Windows.Forms.CheckBox chkUseEMailSSL;
        private System.Windows.Forms.Label lblEmailPort;
        /// <summary>
        /// Mail port as free text. A valid TCP port is 0 to 65535, so the text has to be parsed and
        /// range-checked before use. An empty box does not parse.
        /// </summary>
        private System.Windows.Forms.TextBox txtPort;

        #endregion

    }
}
