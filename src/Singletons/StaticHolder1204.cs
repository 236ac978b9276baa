namespace Singletons {
    using SYLELIA.System4000;
    using System4000;
    
    
    internal sealed class StaticHolder1204 {
        
        internal static KonfigData_PRAENITEO Call(ConfigurationWindow window) { return window.PraeniteoConfig; }
    }
}
