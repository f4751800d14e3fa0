/*
 * Holds the interface language as a user-scoped setting. Default always returns the one instance
 * created by the static initializer, wrapped by ApplicationSettingsBase.Synchronized so that
 * threads share one synchronized settings object.
 */
namespace BrivoNor.MLD.UI.Properties {
    
    
    /// <summary>
    /// Benutzereinstellungen der MLD-Oberfläche (user.config).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Sprache der Oberfläche; wird beim Schließen des Hauptfensters gespeichert und beim Start gelesen.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("de-AT")]
        public global::System.Globalization.CultureInfo UILanguage {
            get {
                // The stored value is converted back to a CultureInfo; with nothing stored, the
                // default string "de-AT" is converted instead.
                return ((global::System.Globalization.CultureInfo)(this["UILanguage"]));
            }
            set {
                // Assigning only changes the value in memory; it reaches user.config when Save is
                // called.
                this["UILanguage"] = value;
            }
        }
    }
}
