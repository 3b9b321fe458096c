/*
 * Holds five application-scoped slide show options (music on or off, a music-derived delay, the
 * delay itself, full screen and replay) behind one shared settings object. Each property reads its
 * value by key through the ApplicationSettingsBase indexer and casts it to bool or int. When
 * configuration holds no value, the DefaultSettingValue string is converted instead. The
 * properties have no setters, but the inherited indexer is writable, so values can still be
 * changed at run time by key.
 */
namespace PhotoSun_13 {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class SlideShowSettings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the instance so that access from several threads is serialized, and
        /// every caller shares this one object through Default.
        /// </summary>
        private static SlideShowSettings defaultInstance = ((SlideShowSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new SlideShowSettings())));
        
        public static SlideShowSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool PlayMusic {
            get {
                // The key string must match the property name exactly, because the settings base
                // looks the value up by that name.
                return ((bool)(this["PlayMusic"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SetMusicDelay {
            get {
                return ((bool)(this["SetMusicDelay"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5000")]
        public int Delay {
            get {
                return ((int)(this["Delay"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool FullScreen {
            get {
                return ((bool)(this["FullScreen"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Replay {
            get {
                return ((bool)(this["Replay"]));
            }
        }
    }
}
