/*
 * Holds the application's typed settings, each read and written by name through the settings
 * base's indexer. The value in an attribute is used as the default when the configuration supplies
 * none. A single synchronized instance is created when the class is first used, and Default shares
 * it.
 */
namespace SolriFen.Properties
{
    /// <summary>
    /// The program's settings, with their defaults.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so it can be used from several threads. The cast is
        /// needed because Synchronized returns the base type.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// These are application-scoped settings, so a value assigned through a setter changes only
        /// the in-memory copy; the standard local file provider does not save application-scoped
        /// values.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UseFinalData
        {
            // The indexer returns object, so the cast unboxes the value. The settings base
            // converts the default string "True" to a bool before it gets here.
            get { return ((bool)(this["UseFinalData"])); }
            // The key must be spelled exactly like the property, because the settings base looks
            // up the setting by the property's name.
            set { this["UseFinalData"] = value; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HideCursor
        {
            get { return ((bool)(this["HideCursor"])); }
            set { this["HideCursor"] = value; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int InstrumentType
        {
            // The default string "0" is converted to the int zero, so this cast holds even without
            // a configured value.
            get { return ((int)(this["InstrumentType"])); }
            set { this["InstrumentType"] = value; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CanRestart
        {
            get { return ((bool)(this["CanRestart"])); }
            set { this["CanRestart"] = value; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowSplash
        {
            get { return ((bool)(this["ShowSplash"])); }
            set { this["ShowSplash"] = value; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool isSM6449
        {
            // The key keeps the property's lower-case first letter, matching the property name as
            // written.
            get { return ((bool)(this["isSM6449"])); }
            set { this["isSM6449"] = value; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool isUnlevelEnable
        {
            get { return ((bool)(this["isUnlevelEnable"])); }
            set { this["isUnlevelEnable"] = value; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SimulateExtTestSet
        {
            get { return ((bool)(this["SimulateExtTestSet"])); }
            set { this["SimulateExtTestSet"] = value; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GpibInstalled
        {
            // Reads false unless the configuration sets it, as with every bool here except
            // UseFinalData.
            get { return ((bool)(this["GpibInstalled"])); }
            set { this["GpibInstalled"] = value; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CreateFrontPanel
        {
            get { return ((bool)(this["CreateFrontPanel"])); }
            set { this["CreateFrontPanel"] = value; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PreventResize
        {
            get { return ((bool)(this["PreventResize"])); }
            set { this["PreventResize"] = value; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SimPersonality
        {
            // Holds zero by default. It is kept as a plain int and is not checked against any
            // range here.
            get { return ((int)(this["SimPersonality"])); }
            set { this["SimPersonality"] = value; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ModelEnum
        {
            // Like the other settings, this reads through the shared Default instance.
            get { return ((int)(this["ModelEnum"])); }
            set { this["ModelEnum"] = value; }
        }
    }
}
