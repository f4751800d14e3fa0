/*
 * Holds typed, per-user application settings built on ApplicationSettingsBase and reached through
 * one shared instance. Each property reads or writes the base indexer under a key equal to its own
 * name and casts the stored object to its declared type. When nothing is stored for the user, the
 * value comes from the property's DefaultSettingValue attribute. Covered are a device identifier,
 * a date, Y-axis bounds with auto-scale flags, and three counts.
 */
namespace BrivoNor.MLD.BusinessObjects.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator"+
        "", "11.0.0.0")]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the new instance so that reads and writes from several threads are
        /// serialized on it; every caller shares this one object through Default.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        /// <summary>
        /// Returns the same wrapped instance on each call, so a value set through Default is seen
        /// by all later readers in the process.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// An unique idemtifier for the currently connected device for which the test was performed.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5b7121ac-5dfc-42cc-9855-60beb9edb107")]
        public global::System.Guid ActiveDeviceID {
            get {
                // The indexer returns object, so the cast unboxes it; the key string must match
                // the property name exactly, since the base class looks settings up by that name.
                return ((global::System.Guid)(this["ActiveDeviceID"]));
            }
            set {
                // The new value is held in memory only until Save is called on the base class,
                // which writes it to the user-scoped configuration.
                this["ActiveDeviceID"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2009-10-22")]
        public global::System.DateTime FormulaEngineGeneratedDate {
            // The attribute gives the default as a string, which the settings infrastructure
            // converts to DateTime when the value is first read.
            get {
                return ((global::System.DateTime)(this["FormulaEngineGeneratedDate"]));
            }
            set {
                this["FormulaEngineGeneratedDate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool YMinAutoScale {
            get {
                return ((bool)(this["YMinAutoScale"]));
            }
            set {
                this["YMinAutoScale"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int YMin {
            // Any int is accepted; with the defaults YMin is 50 and YMax is 100, and nothing here
            // keeps YMin below YMax.
            get {
                return ((int)(this["YMin"]));
            }
            set {
                this["YMin"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool YMaxAutoScale {
            get {
                return ((bool)(this["YMaxAutoScale"]));
            }
            set {
                this["YMaxAutoScale"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int YMax {
            get {
                return ((int)(this["YMax"]));
            }
            set {
                this["YMax"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int AmountOfTests {
            // Defaults to 10; there is no range check, so zero or a negative value is stored as
            // given.
            get {
                return ((int)(this["AmountOfTests"]));
            }
            set {
                this["AmountOfTests"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("26")]
        public int AmountOfWeeks {
            // Defaults to 26 and, like the other counts, accepts any int without a check.
            get {
                return ((int)(this["AmountOfWeeks"]));
            }
            set {
                this["AmountOfWeeks"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int AmountOfYearsCalculateDevelopmentProfileInThePast {
            // Defaults to 2, and is read and written under the full property name as its key.
            get {
                return ((int)(this["AmountOfYearsCalculateDevelopmentProfileInThePast"]));
            }
            set {
                this["AmountOfYearsCalculateDevelopmentProfileInThePast"] = value;
            }
        }
    }
}
