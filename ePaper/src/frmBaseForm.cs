using System.Windows.Forms;

namespace ePaper
{
    /// <summary>
    /// The form the MDI child screens derive from.
    /// </summary>
    public class frmBaseForm : Form
    {
    }
}
