/*
 * Builds a PDF's word index, sorted by word, and writes it as XML. returnWordIndexXML resets the
 * shared state and the table. Control then runs through extractPageText, which gathers page text,
 * intializeWordIndexTable, which makes one row per kept word, getWordIndexXML, which sorts the
 * rows and restores their original text, and getXML, which writes the file. Setting USER_Intrupted
 * stops each stage's loop. An interruption during page reading writes no file. A later
 * interruption still creates the file, but <w> elements stop once the flag is seen.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Collections;
using System.Text.RegularExpressions;
using System.Data;
using AGLPDFServiceLib;

namespace ePaper
{
    public class clsWordIndexXML
    {
        #region Variables

        int nNumberOfPages;
        string sPDFFilePath = string.Empty;
        string sOutputFilePath = string.Empty;        
        /// <summary>
        /// Counts kept words across all pages, and each word's number is also its index into
        /// oArrayAllText.
        /// </summary>
        long nSequenceNumber = 0;
        string sWordIndexOuptputFilePath = string.Empty;        
         /// <summary>
         /// Holds the lines of the page being indexed, and is refilled for each page and cleared
         /// after it.
         /// </summary>
         ArrayList oLine = new ArrayList();
        DataTable dt;
        ArrayList oArrayAllText = new ArrayList();
        /// <summary>
        /// Maps each one-based page number to its text, and because a Hashtable keeps no order,
        /// intializeWordIndexTable sorts it first.
        /// </summary>
        Hashtable sPageTexts = new Hashtable();
        int nPageNum = 0;
        string sPageText = string.Empty;
        int nTotalNumberOfPages = 0;
        /// <summary>
        /// Checked by the loops here, and once it is true the current and later stages cut their
        /// work short.
        /// </summary>
        public bool USER_Intrupted = false;
        #endregion

        #region Constrctor
        public clsWordIndexXML()
        {

        }
        #endregion
                      
        public void returnWordIndexXML(int nTotalNumberofPage, string sFilePath, string sOutputFilePath)
        {
            this.nNumberOfPages = nTotalNumberofPage;
            this.sWordIndexOuptputFilePath = sOutputFilePath;            
            this.sPDFFilePath = sFilePath;
            // Each call numbers its words from 0, and oArrayAllText[i] is the word numbered i.
            nSequenceNumber = 0;
            oArrayAllText.Clear();
            // Every column holds text: pn and i are numbers, sl is "True" or "False", and o is
            // filled only after sorting.
            dt = new DataTable("WordsTable");
            dt.Columns.Add("pn");
            dt.Columns.Add("i");
            dt.Columns.Add("o");
            dt.Columns.Add("sl");
            dt.Columns.Add("word");

            extractPageText();
        }
        
        private void extractPageText()
        {
            AGLPDFDocument oDoc = new AGLPDFDocument();
            oDoc.openDocument(sPDFFilePath);
            for (int i = 0; i < nNumberOfPages; i++)
            {
                if (!USER_Intrupted)
                {
                    AGLPDFPage oPage = oDoc.getPage(i + 1);
                    sPageTexts.Add(i + 1, oPage.getText());
                    // FinalReleaseComObject drops the page's wrapper at once, so pages are not
                    // held until garbage collection.
                    if (System.Runtime.InteropServices.Marshal.IsComObject(oPage)) System.Runtime.InteropServices.Marshal.FinalReleaseComObject(oPage);
                }
                else
                {
                    break;
                }
            }
            oDoc.closeDocument();
            if (System.Runtime.InteropServices.Marshal.IsComObject(oDoc)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oDoc);
            oDoc = null;
            if (!USER_Intrupted)
            {
                intializeWordIndexTable();
            }
        }

        private void intializeWordIndexTable()
        {
            Regex rgxRegex = new Regex("[a-zA-Z0-9]");

            // Sorts pages in ascending order, so for keys 2 and 10 HashTableSort returns 2 - 10 =
            // -8 and page 2 comes first.
            SortedList slDocSorted = new SortedList(sPageTexts, new HashTableSort(true));         

            IDictionaryEnumerator IDE = slDocSorted.GetEnumerator();
            
            while (IDE.MoveNext())
            {
                if (!USER_Intrupted)
                {
                    DataRow dr;
                    nPageNum = Convert.ToInt32(IDE.Key);
                    sPageText = IDE.Value.ToString();
                    bool SkipPage = true;
                    //Convert string to stream                      
                    byte[] byteArray = Encoding.UTF8.GetBytes(sPageText);
                    MemoryStream stream = new MemoryStream(byteArray);
                    using (StreamReader oStreamReader = new StreamReader(stream))
                    {
                        while (!oStreamReader.EndOfStream)
                        {
                            // ReadLine splits the page text at \r, \n or \r\n.
                            oLine.Add(oStreamReader.ReadLine());
                        }
                    }

                    stream.Dispose();
                    string[] arrWords;
                    for (int j = 0; j < oLine.Count; j++)
                    {
                        int nWordCount;
                        // Repeated spaces produce empty tokens, which the IsNullOrEmpty check
                        // drops.
                        arrWords = oLine[j].ToString().Split(new char[] { ' ' });
                        // Because this resets for each line, sl is true only for the first kept
                        // word of each line.
                        SkipPage = true;
                        for (nWordCount = 0; nWordCount < arrWords.Length; nWordCount++)
                        {
                            if (!USER_Intrupted)
                            {
                                if (!String.IsNullOrEmpty(arrWords[nWordCount]))
                                {
                                    // A token is kept if it has at least one ASCII letter or
                                    // digit, so "(a)" is kept and "--" is not.
                                    if (rgxRegex.IsMatch(arrWords[nWordCount].ToString()))
                                    {
                                        dr = dt.NewRow();
                                        dr["pn"] = nPageNum.ToString();
                                        dr["i"] = nSequenceNumber.ToString();
                                        dr["o"] = "";
                                        if (SkipPage)
                                            dr["sl"] = true;
                                        else
                                            dr["sl"] = false;
                                        // The key is lowercased, so "The" and "the" sort together.
                                        dr["word"] = clsUtility.RemoveSpecialCharacters(arrWords[nWordCount].ToString()).ToLower();
                                        dt.Rows.Add(dr);
                                        // Original word text is kept in reading order, so its
                                        // position is the row's sequence number.
                                        oArrayAllText.Add(clsUtility.ConvertSpecialCharaterXml(arrWords[nWordCount].ToString()));
                                        nSequenceNumber++;
                                        SkipPage = false;
                                    }
                                }
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                    oLine.Clear();
                }
                else
                {
                    break;
                }
            }
            // Must be emptied, because the next run adds the same page numbers and Hashtable.Add
            // rejects duplicate keys.
            sPageTexts.Clear();
            // Runs even after an interruption, and its loops then stop when they see the flag.
            getWordIndexXML();
        }

        /// <summary>
        /// Orders keys by parsing their string forms as integers and subtracting, and descending
        /// order swaps the operands.
        /// </summary>
        public class HashTableSort : IComparer
        {
            public int Compare(Object x, Object y)
            {
                if (IsAscendingOrder)
                    return (int.Parse(x.ToString()) - int.Parse(y.ToString()));
                else
                    return (int.Parse(y.ToString()) - int.Parse(x.ToString()));
            }
            bool IsAscendingOrder = true;

            public HashTableSort(bool blnIsAscendingOrder)
            {
                IsAscendingOrder = blnIsAscendingOrder;
            }
        }

        private void getWordIndexXML()
        {
            // Sorting by word reorders the rows, so each row takes its original text by its
            // sequence number.
            dt.DefaultView.Sort = "word";
            // ToTable copies the rows in view order, so from here the row position follows the
            // word sort.
            dt = dt.DefaultView.ToTable();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (!USER_Intrupted)
                    dt.Rows[i]["o"] = oArrayAllText[Convert.ToInt32(dt.Rows[i]["i"])].ToString();
                else
                {
                    break;
                }
            }
            getXML(dt);
            dt.Clear();
        }

        private void getXML(DataTable dt)
        {
            string attribute = string.Empty;
            using (StreamWriter streamWriter = File.CreateText(sWordIndexOuptputFilePath))
            {
                streamWriter.Write("<words>");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (!USER_Intrupted)
                    {
                        attribute = "\n<w pn=\"" + dt.Rows[i]["pn"].ToString() + "\" i=\"" + dt.Rows[i]["i"].ToString() + "\" o=\"" + dt.Rows[i]["o"].ToString() + "\"";
                        // Writes sl only when it is true, so a missing sl means false.
                        if (Convert.ToBoolean(dt.Rows[i]["sl"]))
                            attribute = attribute + " sl=\"True\"";
                        attribute = attribute + " >" + dt.Rows[i]["word"].ToString() + "</w>";
                        streamWriter.Write(attribute);
                    }
                    else
                    {
                        break;
                    }
                }
                // Written even after an interruption, so the root element is always closed.
                streamWriter.Write("\n</words>");
            }
            dt.Clear();
            dt.Dispose();
        }

         
    }
}
