/*
 * Exposes four read-only, application-scoped configuration strings through one shared instance.
 * Each property reads its value by key from the settings base indexer. The default attribute
 * applies unless the application's config file supplies another value.
 */
namespace AlriMex.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// The instance is wrapped by ApplicationSettingsBase.Synchronized, so every caller of
        /// Default shares one thread-synchronized object. It is created once, when the class is
        /// first used.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://oblabex.example/webservices/hcservicios.php")]
        public string ServidorConsulta {
            get {
                // The key must match the property name exactly. The cast gives the stored string,
                // or the attribute default when the config file has no entry for this key.
                return ((string)(this["ServidorConsulta"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("203.0.113.10")]
        public string ServidorDefecto {
            get {
                return ((string)(this["ServidorDefecto"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://c8.velneo.com:4242/api_rental/")]
        public string ServidorPruebas {
            get {
                return ((string)(this["ServidorPruebas"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://oblabex.example/webservices/")]
        public string ServidorDocumentos {
            get {
                return ((string)(this["ServidorDocumentos"]));
            }
        }
    }
}
