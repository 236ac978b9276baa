namespace Singletons {
    using System4000.Properties;
    
    
    internal sealed class ServiceHolder117 {
        
        internal static Settings c9dc57f1eada42d8ddc24cb384e491d28() { return new Settings(); }
    }
}
