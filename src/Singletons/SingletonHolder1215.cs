namespace Singletons {
    using SYLELIA.System4000;
    using System4000;
    
    
    internal sealed class SingletonHolder1215 {
        
        internal static void Call(ConfigurationWindow window, KonfigData_PRAENITEO settings) { window.PraeniteoConfig = settings; }
    }
}
