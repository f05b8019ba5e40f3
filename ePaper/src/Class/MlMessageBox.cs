/*
 * Builds a localized information box without showing it. The caption and the single OK button's
 * text come from clsLanguage for the language in clsLanguageSetting.LangSelect. The caller
 * receives the MessageBoxEx and decides when to show it.
 */
using Utils.MessageBoxExLib;

namespace ePaper.Class
{
    public class MlMessageBox
    {
        public MlMessageBox()
        {

        }

        public static MessageBoxEx ShowInformation(string sText)
        {
            clsLanguage objLanguage = new clsLanguage();
            MessageBoxExButton NoButton = new MessageBoxExButton();
            NoButton.Value = "0";
            NoButton.Text = objLanguage.GetLangMessageId("MSG_OK", clsLanguageSetting.LangSelect.ToString());
            NoButton.IsCancelButton = true;
            MessageBoxEx msg = MessageBoxExManager.CreateMessageBox(null);
            msg.Caption = objLanguage.GetLangMessageId("MSG_INFORMATION", clsLanguageSetting.LangSelect.ToString()).ToString();
            msg.Text = sText;
            msg.Icon = MessageBoxExIcon.Information;
            msg.AddButton(NoButton);
            return msg;
        }
    }
}
