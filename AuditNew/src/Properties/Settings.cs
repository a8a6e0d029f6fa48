/*
 * Typed access to two application-scoped connection strings through one shared Settings instance;
 * each property looks up its value by name in the application configuration and falls back to the
 * default given in its attribute.
 */
namespace AuditNew.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the single instance for thread-safe access, and Default hands out
        /// that same wrapper to every caller.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=db-server.example\\RENBEVAN;Initial Catalog=vatcompu;Persist Security Info=True;U" +
            "ser ID=DB_USER_PLACEHOLDER;Password=DB_PASSWORD_PLACEHOLDER")]
        public string VATCompuConnectionString {
            get {
                // Application scope makes these values read-only at run time; this one names a SQL
                // Server catalog reached with a SQL login.
                return ((string)(this["VATCompuConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=|DataDirectory|\\VATCompu.sdf")]
        public string VATCompuConnectionString1 {
            get {
                // This one targets a local database file resolved under the |DataDirectory|
                // folder.
                return ((string)(this["VATCompuConnectionString1"]));
            }
        }
    }
}
