namespace Singletons {
    using System4000.Properties;
    
    
    internal sealed class SettingsCaster {
        
        internal static Settings ToSettings(object value) { return ((Settings)(value)); }
    }
}
