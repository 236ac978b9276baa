namespace Singletons {
    using SYLELIA.System4000;
    using System4000;
    
    
    internal sealed class InstanceHolder0609 {
        
        /// <summary>
        /// The item's configuration image (KDF).
        /// </summary>
        internal static FixHeaderClass Invoke(GlobalViewItem item) { return item.KDFContent; }
        
        internal static FixHeaderClass Call(GlobalViewItem item) { return Invoke(item); }
        
        internal static FixHeaderClass Get(GlobalViewItem item) { return Invoke(item); }
        
        internal static FixHeaderClass Apply(GlobalViewItem item) { return Invoke(item); }
        
        internal static FixHeaderClass Resolve(GlobalViewItem item) { return Invoke(item); }
    }
}
