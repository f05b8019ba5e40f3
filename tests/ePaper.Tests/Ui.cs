using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ePaper.Tests
{
    /// <summary>
    /// Runs the program's forms inside a test: shows frmMain and pumps its messages until a
    /// condition holds.
    /// </summary>
    static class Ui
    {
        public static frmMain ShowMain()
        {
            foreach (Form oOpen in Application.OpenForms.Cast<Form>().ToArray())
                oOpen.Dispose();
            frmMain oMain = new frmMain();
            oMain.Show();
            Pump(() => oMain.MdiChildren.Length > 0, 10);
            return oMain;
        }

        public static T Show<T>(frmMain oMain, T oForm) where T : Form
        {
            oForm.MdiParent = oMain;
            oForm.Show();
            Application.DoEvents();
            return oForm;
        }

        public static T Child<T>(frmMain oMain) where T : Form
        {
            return oMain.MdiChildren.OfType<T>().FirstOrDefault(f => !f.IsDisposed);
        }

        /// <summary>An open form with that caption, such as a message box.</summary>
        public static Form Dialog(string sCaption)
        {
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == sCaption);
        }

        /// <summary>
        /// Runs an action that shows a modal box, closes the box, and returns the box's caption
        /// (null when none was shown).
        /// </summary>
        public static string CloseModal(Action oAction)
        {
            string sCaption = null;
            System.Windows.Forms.Timer oTimer = new System.Windows.Forms.Timer();
            oTimer.Interval = 100;
            oTimer.Tick += delegate
            {
                Form oBox = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (oBox != null)
                {
                    sCaption = oBox.Text;
                    oBox.Close();
                }
            };
            oTimer.Start();
            oAction();
            oTimer.Dispose();
            return sCaption;
        }

        public static void Pump(Func<bool> bDone, int nSeconds)
        {
            DateTime dEnd = DateTime.Now.AddSeconds(nSeconds);
            while (!bDone())
            {
                if (DateTime.Now > dEnd)
                    throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Processes a PDF as File > New Project does, up to frmCreateEmag.</summary>
        public static frmMain Process(string sPdf, bool bExtractBookmarks)
        {
            frmMain oMain = ShowMain();
            oMain.oAppSettings.FilePath = sPdf;
            oMain.oAppSettings.ExtractBookmark = bExtractBookmarks;
            oMain.oAppSettings.NewImageResolution = 72;
            Show(oMain, new frmProcessPDF());
            Pump(() => Child<frmCreateEmag>(oMain) != null, 120);
            return oMain;
        }
    }
}
