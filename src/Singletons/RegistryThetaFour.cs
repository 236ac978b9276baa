namespace Singletons {
    using System4000;
    
    
    internal sealed class RegistryThetaFour {
        
        internal static int Apply(GlobalViewItem item) { return item.IndikatorIndex; }
    }
}
