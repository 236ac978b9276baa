namespace Singletons {
    using System4000;
    
    
    internal sealed class SingletonHolder0949 {
        
        /// <summary>
        /// Applies the manufacturer settings of the window's item in the given mode.
        /// </summary>
        internal static void ApplyHerstellerSetting(ConfigurationWindow window, ConfigurationWindow.HerstellerSettingType settingType) { window.HerstellerSettings(settingType); }
    }
}
