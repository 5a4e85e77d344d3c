namespace VALNEVIK.Utilities {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("VALNEVIK.Utilities.FeatureTagging.DictionaryFeatureSetProvider")]
        public string DefaultFeatureSetProviderType {
            get {
                return ((string)(this["DefaultFeatureSetProviderType"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("AllUsers")]
        public global::VALNEVIK.Utilities.FeatureTagging.FeatureContextScope DefaultFeatureContextScope {
            get {
                return ((global::VALNEVIK.Utilities.FeatureTagging.FeatureContextScope)(this["DefaultFeatureContextScope"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SOFTWARE\\VALNEVIK\\Utilities\\FeatureSets")]
        public string DefaultRegistryProviderBaseKey {
            get {
                return ((string)(this["DefaultRegistryProviderBaseKey"]));
            }
        }
    }
}
