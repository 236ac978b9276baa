namespace Singletons {
    using SYLELIA.System4000;
    using System4000;
    
    
    internal sealed class InstanceHolder0609 {
        
        internal static FixHeaderClass Apply(GlobalViewItem item) { return item.KDFContent; }
        
        internal static FixHeaderClass Call(GlobalViewItem item) { return item.KDFContent; }
        
        internal static FixHeaderClass Get(GlobalViewItem item) { return item.KDFContent; }
        
        internal static FixHeaderClass Invoke(GlobalViewItem item) { return item.KDFContent; }
        
        internal static FixHeaderClass Resolve(GlobalViewItem item) { return item.KDFContent; }
    }
}
