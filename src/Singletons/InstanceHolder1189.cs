namespace Singletons {
    using SYLELIA.System4000;
    using System4000;
    
    
    internal sealed class InstanceHolder1189 {
        
        internal static KonfigData_BAFF Call(ConfigurationWindow window) { return window.BaffConfig; }
    }
}
