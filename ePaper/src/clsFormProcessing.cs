using System.Windows.Forms;

namespace ePaper
{
    /// <summary>
    /// Finds and closes the program's open forms by name.
    /// </summary>
    public class clsFormProcessing
    {
        /// <summary>Whether a form of that name is open.</summary>
        public bool ShowForm(string sFormName)
        {
            return Application.OpenForms[sFormName] != null;
        }

        /// <summary>Closes the open form of that name, if there is one.</summary>
        public void closeForm(string sFormName)
        {
            Form oForm = Application.OpenForms[sFormName];
            if (oForm != null)
                oForm.Close();
        }
    }
}
