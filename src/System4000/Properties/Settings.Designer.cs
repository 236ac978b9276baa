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

        // The topology scan's settings (DeviceCommunication).
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TopologieScanResume {
            get { return ((bool)(this["TopologieScanResume"])); }
            set { this["TopologieScanResume"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SetAddressAction {
            get { return ((int)(this["SetAddressAction"])); }
            set { this["SetAddressAction"] = value; }
        }

        /// <summary>
        /// Milliseconds; the default is WAIT_AFTER_SWITCH_VOLTAGE (2 s 5 ms).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2005")]
        public int WaitAfterSwitchVoltage {
            get { return ((int)(this["WaitAfterSwitchVoltage"])); }
            set { this["WaitAfterSwitchVoltage"] = value; }
        }
    }
}
