/*
 * Looks up display text in key=value text files and writes it onto Windows Forms controls,
 * matching each control's Name against the keys. UI language files come from the lang folder under
 * the startup path. HTML help pages are found through lan_help.txt and a per-language folder
 * derived from clsLanguageSetting.LangSelect. Each lookup method rebuilds the shared langTable by
 * rereading its file, so the field only ever holds the table from the most recent call.
 * FillLanguageText and FillHtmlHelp walk a control tree recursively and do one file parse for each
 * control they translate.
 */
using System; 
using System.IO; 
using System.Windows.Forms; 
using System.Collections;

namespace ePaper
{
    public class clsLanguage
    {


        private Hashtable langTable;

        /// <summary>
        /// Parses the chosen language file and returns the value for msgId, or an empty string when
        /// no key matches.
        /// </summary>
        public string GetLangMessageId(string msgId, string sLanguage)
        {

            // An empty language name falls back to eng.txt in the lang folder.
            if (sLanguage == string.Empty) sLanguage = "eng.txt";

            string lang = string.Empty;

            langTable = new Hashtable();
             StreamReader sr = File.OpenText(Application.StartupPath + "\\lang\\" + sLanguage);

             string sFileContents = sr.ReadToEnd();

             sr.Close();


             // Splitting on both '\n' and '\r' turns each CRLF into an extra empty entry; those
             // entries contain no '=' and are skipped by the length check.
             string[] sp = sFileContents.Split(new char[] { '\n', '\r' });
             foreach (string s in sp)
             {
                 // Only the text between the first and second '=' becomes the value: the line
                 // "Title=A=B" stores key "Title" with value "A".
                 string[] s1 = s.Split(new char[] { '=' });
                 // When a key appears more than once, the first line wins and later duplicates are
                 // ignored.
                 if (s1.Length > 1 && !langTable.Contains(s1[0].ToString().Trim()))
                     langTable.Add(s1[0].ToString().Trim(), s1[1].ToString().Trim());
             }
            
            // Every entry is compared against msgId; keys are unique, so at most one entry
            // matches.
            IDictionaryEnumerator enumerator = langTable.GetEnumerator();
            // Iterate through the list. 
            
            while (enumerator.MoveNext())
            {
                if (msgId.Equals(enumerator.Key))
                lang=enumerator.Value.ToString();
            }


            return lang;

        }
        //sLanguage A string specifying the file name or path of the language file.
        //cntrlId Enter the ID of controls

        public string ParseAndFillLanguage(string sLanguage, string cntrlId)
        {
            string ret = string.Empty;

            if (sLanguage == string.Empty) sLanguage = "eng.txt";

            langTable = new Hashtable();

            StreamReader sr = File.OpenText(Application.StartupPath + "\\lang\\" + sLanguage);

            string sFileContents = sr.ReadToEnd();

            sr.Close();


            string[] sp = sFileContents.Split(new char[] { '\n', '\r' });

            foreach (string s in sp)
            {

                string[] s1 = s.Split(new char[] { '=' });

                if (s1.Length > 1 && !langTable.Contains(s1[0].ToString().Trim()))

                    langTable.Add(s1[0].ToString().Trim(), s1[1].ToString().Trim());

            }
            // A control with no entry gets an empty string back, so callers that assign the result
            // blank out that control's text.
            if (langTable.Contains(cntrlId))
            {


                ret = langTable[cntrlId].ToString();

            }
            return ret;
        }


        //parent Form name
        public void FillLanguageText(Control parent, string sLanguage)
        {

            string sLang = sLanguage;
            foreach (Control ctrl in parent.Controls)
            {

                // Exact type equality is used, so subclasses of Label, Button and the other listed
                // types are not matched here; only their children are reached, through the
                // recursion.
                if (ctrl.GetType().Equals(typeof(System.Windows.Forms.Label)))
                {

                    ((Label)ctrl).Text = ParseAndFillLanguage(sLanguage, ((Label)ctrl).Name);
                  
                }
                //Button control
                if (ctrl.GetType().Equals(typeof(System.Windows.Forms.Button)))
                {
                    ((Button)ctrl).Text = ParseAndFillLanguage(sLanguage, ((Button)ctrl).Name);
                }
                //Panel control
                if (ctrl.GetType().Equals(typeof(System.Windows.Forms.Panel)))
                {
                    ((Panel)ctrl).Text = ParseAndFillLanguage(sLanguage, ((Panel)ctrl).Name);
                }
                //Tab control   
                if (ctrl.GetType().Equals(typeof(System.Windows.Forms.TabControl)))
                {
                    ((TabControl)ctrl).Text = ParseAndFillLanguage(sLanguage, ((TabControl)ctrl).Name);
                    // The tab control's own text and each tab page's text are looked up by their
                    // own names.
                    TabControl tcntrl = (TabControl)ctrl;
                    TabControl.TabPageCollection coll = tcntrl.TabPages;

                    for (int i = 0; i < coll.Count; i++)
                    {
                        coll[i].Text = ParseAndFillLanguage(sLanguage, coll[i].Name);
                    }

                }

                //Gridview controll
                if (ctrl.GetType().Equals(typeof(System.Windows.Forms.DataGridView)))
                {
                  // Each column header is keyed by the column's Name, not by its header text.
                  DataGridView  dg=(DataGridView)ctrl;
                  for (int i = 0; i < dg.Columns.Count; i++)
                  {
                      dg.Columns[i].HeaderText = ParseAndFillLanguage(sLanguage, dg.Columns[i].Name);
                  }
                 
                
                }

                //Groupbox Controls
                if (ctrl.GetType().Equals(typeof(System.Windows.Forms.GroupBox)))
                {
                    ((GroupBox)ctrl).Text = ParseAndFillLanguage(sLanguage, ((GroupBox)ctrl).Name);
                }

                //Checkbox controls
                if (ctrl.GetType().Equals(typeof(System.Windows.Forms.CheckBox)))
                {
                    ((CheckBox)ctrl).Text = ParseAndFillLanguage(sLanguage, ((CheckBox)ctrl).Name);
                }

                //Radio Button controls

                if (ctrl.GetType().Equals(typeof(System.Windows.Forms.RadioButton)))
                {
                    ((RadioButton)ctrl).Text = ParseAndFillLanguage(sLanguage, ((RadioButton)ctrl).Name);
                }

                //Checklistbox controls

                if (ctrl.GetType().Equals(typeof(System.Windows.Forms.CheckedListBox)))
                {
                    CheckedListBox chklst = (CheckedListBox)ctrl;

                    string val = ParseAndFillLanguage(sLanguage, ((CheckedListBox)ctrl).Name);

                    // The value holds the item texts separated by '*'; with "Red*Green" and three
                    // items, items 0 and 1 are replaced and item 2 keeps its text.
                    string[] contents = val.Split(new char[] { '*' });

                    // When no key exists, the empty string splits into one empty part, so item 0
                    // is set to an empty string.
                    for (int i = 0; i < contents.Length && i < chklst.Items.Count; i++)
                    {
                        chklst.Items[i] = contents[i].ToString();
                    }
                }



                //Recursive Loop For Controls in ParentForm
                if (ctrl.Controls.Count > 0)
                {

                    // Recursion also descends into controls already handled above, such as panels,
                    // group boxes and tab controls, so their nested controls are translated too.
                    this.FillLanguageText(ctrl, sLang);

                }


            }
           
        }
        //Fill Language for HTML Help
        public void FillHtmlHelp(Control parent)
        {
            string url;
            //Recursive Loop For Controls in ParentForm
            foreach (Control ctrl in parent.Controls)
            {
                //WebBrowser Control
                if (ctrl.GetType().Equals(typeof(System.Windows.Forms.WebBrowser)))
                {
                    // With LangSelect "fra.txt" and the entry value "help.htm", this gives
                    // StartupPath\fra\help.htm; a missing entry leaves the path ending at the
                    // folder.
                    url = Application.StartupPath + "\\" + GetLanguageFolder() + "\\" + ParseAndFillHTML(((WebBrowser)ctrl).Name);

                    ((WebBrowser)ctrl).Url = new Uri(url);
                }

                if (ctrl.Controls.Count > 0)
                {

                    this.FillHtmlHelp(ctrl);

                }

            }

        }

        //Get Language Folder Name(ex,eng)
       public string GetLanguageFolder()
        {
            string foldername = string.Empty;

            if (string.IsNullOrEmpty(clsLanguageSetting.LangSelect))
            {
                foldername = "eng";
            }

            else
            {
                string strDil = clsLanguageSetting.LangSelect;
                string[] strdirFile = strDil.Split(new char[] { '.' });
                foldername = strdirFile[0].ToString();
            
            }
            return foldername;
        }
        //cntrlId Enter the ID of controls
         
        public string ParseAndFillHTML(string cntrlId)
        {
            langTable = new Hashtable();

            string ret = string.Empty;
            
            StreamReader sr = File.OpenText(Application.StartupPath + "\\lan_help.txt");

            string sFileContents = sr.ReadToEnd();

            sr.Close();


            string[] sp = sFileContents.Split(new char[] { '\n', '\r' });

            foreach (string s in sp)
            {

                string[] s1 = s.Split(new char[] { '=' });

                if (s1.Length > 1 && !langTable.Contains(s1[0].ToString().Trim()))

                    langTable.Add(s1[0].ToString().Trim(), s1[1].ToString().Trim());

            }
            // Returns an empty string when cntrlId has no entry.
            if (langTable.Contains(cntrlId))
            {


                ret = langTable[cntrlId].ToString();

            }
            return ret;

        }


  
    }
}
