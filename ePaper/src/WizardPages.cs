using System;
using System.Windows.Forms;

namespace ePaper
{
    /// <summary>
    /// The wizard's TabControl: its pages are stepped through with Next and Previous, so the tab
    /// headers are hidden at run time.
    /// </summary>
    public class WizardPages : TabControl
    {
        protected override void WndProc(ref Message m)
        {
            // TCM_ADJUSTRECT: report no room for the tab headers outside the designer.
            if (m.Msg == 0x1328 && !DesignMode)
                m.Result = (IntPtr)1;
            else
                base.WndProc(ref m);
        }
    }
}
