namespace Singletons {
    using SYLELIA.System4000;
    using System4000;
    
    
    internal sealed class ClipboardCache {
        
        internal static KonfigData_ICP2 Call(ConfigurationWindow window) { return window.Icp2Config; }
    }
}
