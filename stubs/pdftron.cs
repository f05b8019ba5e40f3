// Replacement for PDFNet (pdftron, an outside PDF library, not served): only the members that the
// program calls. The reading is handed on to the PdfPig package.
using System;
using System.Collections.Generic;
using System.Linq;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Outline;

namespace pdftron
{
    public static class PDFNet
    {
        /// <summary>
        /// Does nothing in this stub and ignores the key; in PDFNet this call must come before any
        /// other use of the library.
        /// </summary>
        public static void Initialize(string sLicenseKey)
        {
        }
    }
}

// Namespaces that the program's usings name; nothing in them is called.
namespace pdftron.SDF { static class SDFMarker { } }
namespace pdftron.Filters { static class FiltersMarker { } }
namespace pdftron.FDF { static class FDFMarker { } }
namespace pdftron.Common { static class CommonMarker { } }

namespace pdftron.PDF
{
    public class PDFDoc
    {
        internal PdfDocument m_oDocument;

        public PDFDoc(string sFileName)
        {
            m_oDocument = PdfDocument.Open(sFileName);
        }

        /// <summary>
        /// Always true here; PDFNet's version returns false when the file is encrypted and cannot
        /// be opened without a password.
        /// </summary>
        public bool InitSecurityHandler()
        {
            return true;
        }

        public int GetPageCount()
        {
            return m_oDocument.NumberOfPages;
        }

        /// <summary>Page n, counted from 1; null past either end.</summary>
        public Page GetPage(int nPage)
        {
            return nPage >= 1 && nPage <= m_oDocument.NumberOfPages ? new Page(this, nPage) : null;
        }

        public Bookmark GetFirstBookmark()
        {
            Bookmarks oBookmarks;
            IReadOnlyList<BookmarkNode> oRoots = m_oDocument.TryGetBookmarks(out oBookmarks) ? oBookmarks.Roots : new BookmarkNode[0];
            return new Bookmark(this, oRoots, 0);
        }

        public void Close()
        {
            m_oDocument.Dispose();
        }
    }

    public class Page
    {
        internal PDFDoc m_oDoc;
        internal int m_nNumber;

        internal Page(PDFDoc oDoc, int nNumber)
        {
            m_oDoc = oDoc;
            m_nNumber = nNumber;
        }

        public int GetIndex()
        {
            return m_nNumber;
        }
    }

    /// <summary>An outline item: one of a list of siblings; invalid past the last one.</summary>
    public class Bookmark
    {
        PDFDoc m_oDoc;
        IReadOnlyList<BookmarkNode> m_oSiblings;
        int m_nIndex;

        internal Bookmark(PDFDoc oDoc, IReadOnlyList<BookmarkNode> oSiblings, int nIndex)
        {
            m_oDoc = oDoc;
            m_oSiblings = oSiblings;
            m_nIndex = nIndex;
        }

        public bool IsValid() { return m_nIndex < m_oSiblings.Count; }
        public Bookmark GetNext() { return new Bookmark(m_oDoc, m_oSiblings, m_nIndex + 1); }
        public string GetTitle() { return m_oSiblings[m_nIndex].Title; }
        public bool HasChildren() { return m_oSiblings[m_nIndex].Children.Count > 0; }
        public Bookmark GetFirstChild() { return new Bookmark(m_oDoc, m_oSiblings[m_nIndex].Children, 0); }
        public Action GetAction() { return new Action(m_oDoc, m_oSiblings[m_nIndex]); }
    }

    public class Action
    {
        public enum Type { e_GoTo, e_GoToR, e_URI, e_Unknown }

        PDFDoc m_oDoc;
        Type m_eType = Type.e_Unknown;
        int m_nPage;

        internal Action(PDFDoc oDoc, BookmarkNode oNode)
        {
            m_oDoc = oDoc;
            if (oNode is ExternalBookmarkNode)
                m_eType = Type.e_GoToR;
            else if (oNode is DocumentBookmarkNode)
            {
                m_eType = Type.e_GoTo;
                m_nPage = ((DocumentBookmarkNode)oNode).PageNumber;
            }
            else if (oNode is UriBookmarkNode)
                m_eType = Type.e_URI;
        }

        public bool IsValid() { return m_eType != Type.e_Unknown; }
        public new Type GetType() { return m_eType; }
        public Destination GetDest() { return new Destination(m_oDoc, m_nPage); }
    }

    public class Destination
    {
        PDFDoc m_oDoc;
        int m_nPage;

        internal Destination(PDFDoc oDoc, int nPage)
        {
            m_oDoc = oDoc;
            m_nPage = nPage;
        }

        public bool IsValid() { return m_oDoc.GetPage(m_nPage) != null; }
        public Page GetPage() { return m_oDoc.GetPage(m_nPage); }
    }

    public class Rect
    {
        public double x1, y1, x2, y2;

        public Rect(double dX1, double dY1, double dX2, double dY2)
        {
            x1 = dX1; y1 = dY1; x2 = dX2; y2 = dY2;
        }
    }

    /// <summary>
    /// Reads a page's words and groups them into lines (words on one baseline, top to bottom and
    /// left to right) and paragraphs (a new one after a gap taller than a line and a half).
    /// </summary>
    public class TextExtractor : IDisposable
    {
        public enum ProcessingFlags { e_remove_hidden_text = 2 }

        List<List<UglyToad.PdfPig.Content.Word>> m_oLines = new List<List<UglyToad.PdfPig.Content.Word>>();
        List<int> m_oParagraphs = new List<int>();

        public void Begin(Page oPage)
        {
            Begin(oPage, null, ProcessingFlags.e_remove_hidden_text);
        }

        /// <summary>
        /// oClip and eFlags are ignored and every word on the page is read, whereas PDFNet limits
        /// extraction to the clip rectangle and applies the flags, such as dropping hidden text.
        /// </summary>
        public void Begin(Page oPage, Rect oClip, ProcessingFlags eFlags)
        {
            m_oLines.Clear();
            m_oParagraphs.Clear();
            var oWords = oPage.m_oDoc.m_oDocument.GetPage(oPage.m_nNumber).GetWords()
                .OrderByDescending(w => Math.Round(Baseline(w))).ThenBy(w => w.BoundingBox.Left);
            double dLastBottom = double.NaN, dLastHeight = 0;
            int nParagraph = 0;
            foreach (var oWord in oWords)
            {
                double dBottom = Baseline(oWord);
                if (m_oLines.Count == 0 || Math.Abs(dBottom - dLastBottom) > 1)
                {
                    if (m_oLines.Count > 0 && dLastBottom - dBottom - dLastHeight > 1.5 * dLastHeight)
                        nParagraph++;
                    m_oLines.Add(new List<UglyToad.PdfPig.Content.Word>());
                    m_oParagraphs.Add(nParagraph);
                    dLastBottom = dBottom;
                    dLastHeight = oWord.BoundingBox.Height;
                }
                m_oLines[m_oLines.Count - 1].Add(oWord);
            }
        }

        static double Baseline(UglyToad.PdfPig.Content.Word oWord)
        {
            return oWord.Letters.Count > 0 ? oWord.Letters[0].StartBaseLine.Y : oWord.BoundingBox.Bottom;
        }

        /// <summary>
        /// bDehyphen is ignored, so words split at line ends stay split; PDFNet joins them when it
        /// is true.
        /// </summary>
        public string GetAsText(bool bDehyphen)
        {
            return string.Join("\n", m_oLines.Select(l => string.Join(" ", l.Select(w => w.Text))));
        }

        public int GetWordCount()
        {
            return m_oLines.Sum(l => l.Count);
        }

        public Line GetFirstLine()
        {
            return new Line(this, 0);
        }

        public void Dispose()
        {
        }

        public class Style
        {
            internal string m_sFontName;
            internal double m_dFontSize;
        }

        public class Line
        {
            TextExtractor m_oOwner;
            int m_nIndex;

            internal Line(TextExtractor oOwner, int nIndex)
            {
                m_oOwner = oOwner;
                m_nIndex = nIndex;
            }

            public bool IsValid() { return m_nIndex < m_oOwner.m_oLines.Count; }
            public Line GetNextLine() { return new Line(m_oOwner, m_nIndex + 1); }
            /// <summary>
            /// Always 0 here, so every line looks like part of one text flow; PDFNet gives separate
            /// flows their own ID.
            /// </summary>
            public int GetFlowID() { return 0; }
            public int GetParagraphID() { return m_oOwner.m_oParagraphs[m_nIndex]; }
            public Word GetFirstWord() { return new Word(IsValid() ? m_oOwner.m_oLines[m_nIndex] : new List<UglyToad.PdfPig.Content.Word>(), 0); }
            public Style GetStyle() { return GetFirstWord().GetStyle(); }

            public Rect GetBBox()
            {
                var oWords = m_oOwner.m_oLines[m_nIndex];
                return new Rect(oWords.Min(w => w.BoundingBox.Left), oWords.Min(w => w.BoundingBox.Bottom),
                    oWords.Max(w => w.BoundingBox.Right), oWords.Max(w => w.BoundingBox.Top));
            }
        }

        public class Word
        {
            List<UglyToad.PdfPig.Content.Word> m_oWords;
            int m_nIndex;

            internal Word(List<UglyToad.PdfPig.Content.Word> oWords, int nIndex)
            {
                m_oWords = oWords;
                m_nIndex = nIndex;
            }

            public bool IsValid() { return m_nIndex < m_oWords.Count; }
            public Word GetNextWord() { return new Word(m_oWords, m_nIndex + 1); }
            public string GetString() { return m_oWords[m_nIndex].Text; }
            public int GetStringLen() { return m_oWords[m_nIndex].Text.Length; }

            public Style GetStyle()
            {
                Style oStyle = new Style();
                if (IsValid() && m_oWords[m_nIndex].Letters.Count > 0)
                {
                    oStyle.m_sFontName = m_oWords[m_nIndex].Letters[0].FontName;
                    oStyle.m_dFontSize = m_oWords[m_nIndex].Letters[0].PointSize;
                }
                return oStyle;
            }
        }
    }
}
