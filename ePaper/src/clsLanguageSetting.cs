namespace ePaper
{
    /// <summary>
    /// The language file under lang\ that the forms and messages read their texts from.
    /// </summary>
    public static class clsLanguageSetting
    {
        public static string LangSelect = "eng.txt";
    }
}
