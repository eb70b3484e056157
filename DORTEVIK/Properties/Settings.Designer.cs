namespace DORTEVIK.Properties
{
    /// <summary>
    /// User settings of the editor, kept between starts once Save is called.
    /// </summary>
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default { get { return defaultInstance; } }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("")]
        public string FSXPath
        {
            get { return (string)this["FSXPath"]; }
            set { this["FSXPath"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("")]
        public string Serial
        {
            get { return (string)this["Serial"]; }
            set { this["Serial"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("False")]
        public bool DesignGraphic
        {
            get { return (bool)this["DesignGraphic"]; }
            set { this["DesignGraphic"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("False")]
        public bool GraphicTools
        {
            get { return (bool)this["GraphicTools"]; }
            set { this["GraphicTools"] = value; }
        }
    }
}
