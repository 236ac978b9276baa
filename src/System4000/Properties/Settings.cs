namespace System4000.Properties {
    
    internal sealed partial class Settings {
        
        /// <summary>
        /// Stores one user setting by name and saves the settings.
        /// </summary>
        public static void SetValue(string _name, string _value) {
            Default[_name] = _value;
            Default.Save();
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("EN")]
        public string Language {
            get {
                return ((string)(this["Language"]));
            }
            set {
                this["Language"] = value;
            }
        }
        
        /// <summary>
        /// Milliseconds; the default is WAIT_AFTER_SWITCH_VOLTAGE (2 s 5 ms).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2005")]
        public int WaitAfterSwitchVoltage {
            get {
                return ((int)(this["WaitAfterSwitchVoltage"]));
            }
            set {
                this["WaitAfterSwitchVoltage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TopologieScanResume {
            get {
                return ((bool)(this["TopologieScanResume"]));
            }
            set {
                this["TopologieScanResume"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SetAddressAction {
            get {
                return ((int)(this["SetAddressAction"]));
            }
            set {
                this["SetAddressAction"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Default_Element_Monitor_OnlyVisibleNodes {
            get {
                return ((int)(this["Default_Element_Monitor_OnlyVisibleNodes"]));
            }
            set {
                this["Default_Element_Monitor_OnlyVisibleNodes"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public string OnlineUpdate_Firmware {
            get {
                return ((string)(this["OnlineUpdate_Firmware"]));
            }
            set {
                this["OnlineUpdate_Firmware"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public string OnlineUpdate_Documents {
            get {
                return ((string)(this["OnlineUpdate_Documents"]));
            }
            set {
                this["OnlineUpdate_Documents"] = value;
            }
        }
    }
}
