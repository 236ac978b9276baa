namespace Singletons {
    using System4000;
    

    internal sealed class InstanceHolder223 {
        
        /// <summary>
        /// The NOVAR settings of the configuration window for a protocol.
        /// </summary>
        internal static void Invoke(ConfigurationWindow window, string protocol, ConfigurationWindow.HerstellerSettingType type) { window.Hersteller_NOVAR(protocol, type); }
    }
    
    internal sealed class SettingsInvokerA {
        
        /// <summary>
        /// The NOTIFIER settings of the configuration window for a protocol.
        /// </summary>
        internal static void Invoke(ConfigurationWindow window, string protocol, ConfigurationWindow.HerstellerSettingType type, GlobalViewItem.ElementType elementType) { window.Hersteller_NOTIFIER(protocol, type, elementType); }
    }
    
    internal sealed class StaticHolder1187 {
        
        /// <summary>
        /// The DETECTOMAT settings of the configuration window for a protocol.
        /// </summary>
        internal static void Invoke(ConfigurationWindow window, string protocol, ConfigurationWindow.HerstellerSettingType type) { window.Hersteller_DETECTOMAT(protocol, type); }
    }
    
    internal sealed class StaticHolder94 {
        
        /// <summary>
        /// The MINIMAX settings of the configuration window for a protocol.
        /// </summary>
        internal static void Invoke(ConfigurationWindow window, string protocol, ConfigurationWindow.HerstellerSettingType type) { window.Hersteller_MINIMAX(protocol, type); }
    }
    
    internal sealed class SharedInstanceHolder69 {
        
        /// <summary>
        /// The BOSCH settings of the configuration window for a protocol.
        /// </summary>
        internal static void Invoke(ConfigurationWindow window, string protocol, ConfigurationWindow.HerstellerSettingType type, GlobalViewItem.ElementType elementType) { window.Hersteller_BOSCH(protocol, type, elementType); }
    }
    
    internal sealed class InstanceHolder484 {
        
        /// <summary>
        /// The SYLELIA settings of the configuration window for a protocol.
        /// </summary>
        internal static void Invoke(ConfigurationWindow window, string protocol, ConfigurationWindow.HerstellerSettingType type) { window.Hersteller_SYLELIA(protocol, type); }
    }
    
    internal sealed class ServiceHolder0732 {
        
        /// <summary>
        /// The IHD settings of the configuration window for a protocol.
        /// </summary>
        internal static void Invoke(ConfigurationWindow window, string protocol, ConfigurationWindow.HerstellerSettingType type) { window.Hersteller_IHD(protocol, type); }
    }
    
    internal sealed class InstanceHolder0610 {
        
        /// <summary>
        /// The MIDEREL settings of the configuration window for a protocol.
        /// </summary>
        internal static void Invoke(ConfigurationWindow window, string protocol, ConfigurationWindow.HerstellerSettingType type) { window.Hersteller_MIDEREL(protocol, type); }
    }
    
    internal sealed class SingletonHolder1115 {
        
        /// <summary>
        /// The SIEMENS settings of the configuration window for a protocol.
        /// </summary>
        internal static void Invoke(ConfigurationWindow window, string protocol, ConfigurationWindow.HerstellerSettingType type) { window.Hersteller_SIEMENS(protocol, type); }
    }
    
    internal sealed class Margins {
        
        /// <summary>
        /// The ZETTLER settings of the configuration window for a protocol.
        /// </summary>
        internal static void Invoke(ConfigurationWindow window, string protocol, ConfigurationWindow.HerstellerSettingType type) { window.Hersteller_ZETTLER(protocol, type); }
    }
    
    internal sealed class SettingsInvokerB {
        
        /// <summary>
        /// The UTC settings of the configuration window for a protocol.
        /// </summary>
        internal static void Invoke(ConfigurationWindow window, string protocol, ConfigurationWindow.HerstellerSettingType type) { window.Hersteller_UTC(protocol, type); }
    }
    
    internal sealed class InstanceHolder1130 {
        
        /// <summary>
        /// The NSC settings of the configuration window for a protocol.
        /// </summary>
        internal static void Invoke(ConfigurationWindow window, string protocol, ConfigurationWindow.HerstellerSettingType type) { window.Hersteller_NSC(protocol, type); }
    }
    
    internal sealed class AmberHolder {
        
        /// <summary>
        /// The TELENOT settings of the configuration window for a protocol.
        /// </summary>
        internal static void Invoke(ConfigurationWindow window, string protocol, ConfigurationWindow.HerstellerSettingType type) { window.Hersteller_TELENOT(protocol, type); }
    }
    
    internal sealed class SelectionCache {
        
        /// <summary>
        /// The HERTEK settings of the configuration window for a protocol.
        /// </summary>
        internal static void Invoke(ConfigurationWindow window, string protocol, ConfigurationWindow.HerstellerSettingType type) { window.Hersteller_HERTEK(protocol, type); }
    }
    
    internal sealed class InstanceHolder1364 {
        
        /// <summary>
        /// The DAITEM settings of the configuration window for a protocol.
        /// </summary>
        internal static void Invoke(ConfigurationWindow window, string protocol, ConfigurationWindow.HerstellerSettingType type) { window.Hersteller_DAITEM(protocol, type); }
    }
    
    internal sealed class SharedHolder12 {
        
        /// <summary>
        /// The LST settings of the configuration window for a protocol.
        /// </summary>
        internal static void Invoke(ConfigurationWindow window, string protocol, ConfigurationWindow.HerstellerSettingType type) { window.Hersteller_LST(protocol, type); }
    }
    
    internal sealed class Fonts {
        
        /// <summary>
        /// The ABI settings of the configuration window for a protocol.
        /// </summary>
        internal static void Invoke(ConfigurationWindow window, string protocol, ConfigurationWindow.HerstellerSettingType type) { window.Hersteller_ABI(protocol, type); }
    }
    
    internal sealed class InstanceHolder0229 {
        
        /// <summary>
        /// The MODBUS settings of the configuration window for a protocol.
        /// </summary>
        internal static void Invoke(ConfigurationWindow window, string protocol, ConfigurationWindow.HerstellerSettingType type) { window.Hersteller_MODBUS(protocol, type); }
    }
}
