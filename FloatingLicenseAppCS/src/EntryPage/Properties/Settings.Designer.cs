// The launcher's stored settings (missing from the first commit): only those the licence dialog
// reads. User-scoped, so each user's choice is kept in the user's config file.
namespace EntryPage.Properties {
    
    
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseFloatingLicense {
            get {
                return ((bool)(this["UseFloatingLicense"]));
            }
            set {
                this["UseFloatingLicense"] = value;
            }
        }
        
        /// <summary>
        ///   The licence server; this machine until the user names another.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("localhost")]
        public string LicenseServerAddress {
            get {
                return ((string)(this["LicenseServerAddress"]));
            }
            set {
                this["LicenseServerAddress"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9000")]
        public int LicenseServerPort {
            get {
                return ((int)(this["LicenseServerPort"]));
            }
            set {
                this["LicenseServerPort"] = value;
            }
        }
    }
}
