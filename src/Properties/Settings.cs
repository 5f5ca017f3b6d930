namespace SolriFen.Properties
{
    /// <summary>
    /// The program's settings, with their defaults.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UseFinalData
        {
            get { return ((bool)(this["UseFinalData"])); }
            set { this["UseFinalData"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HideCursor
        {
            get { return ((bool)(this["HideCursor"])); }
            set { this["HideCursor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int InstrumentType
        {
            get { return ((int)(this["InstrumentType"])); }
            set { this["InstrumentType"] = value; }
        }
    }
}
