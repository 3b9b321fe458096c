/*
 * Application settings that hold a single Language value, read from the application's
 * configuration with en-US as the default.
 */
namespace PhotoSun_13 {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Preferences : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the one shared instance so that its settings can be read from several
        /// threads.
        /// </summary>
        private static Preferences defaultInstance = ((Preferences)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Preferences())));
        
        public static Preferences Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("en-US")]
        public string Language {
            get {
                // The value is looked up by the name Language, which must match the property's
                // name for the default to apply.
                return ((string)(this["Language"]));
            }
        }
    }
}
