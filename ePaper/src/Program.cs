using System;
using System.Windows.Forms;
using ePaper.Class;

namespace ePaper
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Called after the visual-style setup and before the main form is created.
            LicenseManager.getInstance().protectedMe();
            Application.Run(new frmMain());
        }
    }
}
