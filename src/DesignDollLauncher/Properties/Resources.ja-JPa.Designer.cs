namespace DesignDollLauncher.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Resources_ja_JPa {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources_ja_JPa() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("DesignDollLauncher.Properties.Resources.ja-JPa", typeof(Resources_ja_JPa).Assembly);
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string DefaultFont {
            get {
                return ResourceManager.GetString("DefaultFont", resourceCulture);
            }
        }
        
        public static string DefaultFontSize {
            get {
                return ResourceManager.GetString("DefaultFontSize", resourceCulture);
            }
        }
        
        public static string InstallCulture {
            get {
                return ResourceManager.GetString("InstallCulture", resourceCulture);
            }
        }
        
        public static string message_libraries_copy {
            get {
                return ResourceManager.GetString("message_libraries_copy", resourceCulture);
            }
        }
        
        public static string message_license {
            get {
                return ResourceManager.GetString("message_license", resourceCulture);
            }
        }
        
        public static string message_licenseError {
            get {
                return ResourceManager.GetString("message_licenseError", resourceCulture);
            }
        }
        
        public static string message_settings_copy {
            get {
                return ResourceManager.GetString("message_settings_copy", resourceCulture);
            }
        }
        
        public static string message_settings_uninstall {
            get {
                return ResourceManager.GetString("message_settings_uninstall", resourceCulture);
            }
        }
        
        public static string message_uninstallLicense {
            get {
                return ResourceManager.GetString("message_uninstallLicense", resourceCulture);
            }
        }
        
        public static string string_about {
            get {
                return ResourceManager.GetString("string_about", resourceCulture);
            }
        }
        
        public static string string_apply {
            get {
                return ResourceManager.GetString("string_apply", resourceCulture);
            }
        }
        
        public static string string_cancel {
            get {
                return ResourceManager.GetString("string_cancel", resourceCulture);
            }
        }
        
        public static string string_connect_network {
            get {
                return ResourceManager.GetString("string_connect_network", resourceCulture);
            }
        }
        
        public static string string_designDollLauncher {
            get {
                return ResourceManager.GetString("string_designDollLauncher", resourceCulture);
            }
        }
        
        public static string string_exit {
            get {
                return ResourceManager.GetString("string_exit", resourceCulture);
            }
        }
        
        public static string string_file {
            get {
                return ResourceManager.GetString("string_file", resourceCulture);
            }
        }
        
        public static string string_help {
            get {
                return ResourceManager.GetString("string_help", resourceCulture);
            }
        }
        
        public static string string_install {
            get {
                return ResourceManager.GetString("string_install", resourceCulture);
            }
        }
        
        public static string string_license {
            get {
                return ResourceManager.GetString("string_license", resourceCulture);
            }
        }
        
        public static string string_licenseDialog1 {
            get {
                return ResourceManager.GetString("string_licenseDialog1", resourceCulture);
            }
        }
        
        public static string string_licenseDialog2 {
            get {
                return ResourceManager.GetString("string_licenseDialog2", resourceCulture);
            }
        }
        
        public static string string_licenseDialog3 {
            get {
                return ResourceManager.GetString("string_licenseDialog3", resourceCulture);
            }
        }
        
        public static string string_licenseDialog4 {
            get {
                return ResourceManager.GetString("string_licenseDialog4", resourceCulture);
            }
        }
        
        public static string string_myAccountURL {
            get {
                return ResourceManager.GetString("string_myAccountURL", resourceCulture);
            }
        }
        
        public static string string_newUpdateAvailable {
            get {
                return ResourceManager.GetString("string_newUpdateAvailable", resourceCulture);
            }
        }
        
        public static string string_no {
            get {
                return ResourceManager.GetString("string_no", resourceCulture);
            }
        }
        
        public static string string_ok {
            get {
                return ResourceManager.GetString("string_ok", resourceCulture);
            }
        }
        
        public static string string_paste {
            get {
                return ResourceManager.GetString("string_paste", resourceCulture);
            }
        }
        
        public static string string_ready_install {
            get {
                return ResourceManager.GetString("string_ready_install", resourceCulture);
            }
        }
        
        public static string string_resetLayout {
            get {
                return ResourceManager.GetString("string_resetLayout", resourceCulture);
            }
        }
        
        public static string string_select_ver {
            get {
                return ResourceManager.GetString("string_select_ver", resourceCulture);
            }
        }
        
        public static string string_start {
            get {
                return ResourceManager.GetString("string_start", resourceCulture);
            }
        }
        
        public static string string_uninstall {
            get {
                return ResourceManager.GetString("string_uninstall", resourceCulture);
            }
        }
        
        public static string string_uninstallLicense {
            get {
                return ResourceManager.GetString("string_uninstallLicense", resourceCulture);
            }
        }
        
        public static string string_xnaDownload {
            get {
                return ResourceManager.GetString("string_xnaDownload", resourceCulture);
            }
        }
        
        public static string string_yes {
            get {
                return ResourceManager.GetString("string_yes", resourceCulture);
            }
        }
    }
}
