// The launcher's resources (missing from the first commit): only the messages the licence dialog
// and LocalLicenseProvider show, read from Resources.resx.
namespace EntryPage.Properties {
    
    
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("EntryPage.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static string LicenseErrorTitle {
            get {
                return ResourceManager.GetString("LicenseErrorTitle");
            }
        }
        
        internal static string LocalFloatingLicenseErrorMsg {
            get {
                return ResourceManager.GetString("LocalFloatingLicenseErrorMsg");
            }
        }
        
        internal static string NullServerAddressMsg {
            get {
                return ResourceManager.GetString("NullServerAddressMsg");
            }
        }
    }
}
