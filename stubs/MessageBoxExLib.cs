// Replacement for the MessageBoxExLib dialog library (an outside library, not served): a modal
// message box with buttons of the caller's own text, returning the Value of the button clicked.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Utils.MessageBoxExLib
{
    public enum MessageBoxExIcon
    {
        None,
        Error,
        Information,
        Question,
        Stop,
        Warning
    }

    public class MessageBoxExButton
    {
        public string Text { get; set; }
        public string Value { get; set; }
        public bool IsCancelButton { get; set; }
    }

    public static class MessageBoxExManager
    {
        /// <summary>
        /// sName is ignored here and each call returns a new, unregistered box, whereas the library
        /// keeps named boxes so they can be fetched again.
        /// </summary>
        public static MessageBoxEx CreateMessageBox(string sName)
        {
            return new MessageBoxEx();
        }
    }

    public class MessageBoxEx
    {
        private List<MessageBoxExButton> m_oButtons = new List<MessageBoxExButton>();

        public string Caption { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// Icon is stored, but Show never draws it, so boxes appear without an icon; the library
        /// shows the chosen icon beside the text.
        /// </summary>
        public MessageBoxExIcon Icon { get; set; }

        public void AddButton(MessageBoxExButton oButton)
        {
            m_oButtons.Add(oButton);
        }

        /// <summary>
        /// Shows the box modally and returns the Value of the button clicked, or the cancel
        /// button's Value (null without one) when the box is closed.
        /// </summary>
        public string Show()
        {
            string sResult = null;
            foreach (MessageBoxExButton oButton in m_oButtons)
                if (oButton.IsCancelButton) sResult = oButton.Value;

            using (Form oForm = new Form())
            {
                oForm.Text = Caption;
                oForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                oForm.StartPosition = FormStartPosition.CenterScreen;
                oForm.MinimizeBox = oForm.MaximizeBox = false;
                oForm.AutoSize = true;
                oForm.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                FlowLayoutPanel oPanel = new FlowLayoutPanel();
                oPanel.FlowDirection = FlowDirection.TopDown;
                oPanel.AutoSize = true;
                oPanel.Padding = new Padding(10);
                Label oLabel = new Label();
                oLabel.Text = Text;
                oLabel.AutoSize = true;
                oLabel.MaximumSize = new Size(400, 0);
                oPanel.Controls.Add(oLabel);
                FlowLayoutPanel oButtons = new FlowLayoutPanel();
                oButtons.AutoSize = true;
                foreach (MessageBoxExButton oButton in m_oButtons)
                {
                    Button oControl = new Button();
                    oControl.Text = oButton.Text;
                    oControl.Tag = oButton.Value;
                    oControl.Click += delegate(object sender, System.EventArgs e)
                    {
                        sResult = (string)((Button)sender).Tag;
                        oForm.Close();
                    };
                    oButtons.Controls.Add(oControl);
                }
                oPanel.Controls.Add(oButtons);
                oForm.Controls.Add(oPanel);
                oForm.ShowDialog();
            }
            return sResult;
        }
    }
}
