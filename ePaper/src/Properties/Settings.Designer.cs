namespace ePaper.Properties
{
    /// <summary>
    /// Application settings. Each PDF2SWFERROR entry is a text that marks a failed pdf2swf
    /// conversion when it appears in the converter's output.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ERROR   Couldn't open")]
        public string PDF2SWFERROR_OPEN
        {
            get { return ((string)(this["PDF2SWFERROR_OPEN"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ERROR   No such page")]
        public string PDF2SWFERROR_PAGE
        {
            get { return ((string)(this["PDF2SWFERROR_PAGE"])); }
        }
    }
}
