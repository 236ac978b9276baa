namespace System4000.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        public Settings() {
        }

        private static Settings defaultInstance = ((Settings)(Singletons.SettingsCaster.ToSettings(Singletons.SingletonHolder1036.c9dc57f1eada42d8ddc24cb384e491d28(global::Singletons.ServiceHolder117.c9dc57f1eada42d8ddc24cb384e491d28()))));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
    }
}
