namespace Singletons {
    using System.Windows;
    using System4000;
    
    
    internal sealed class SharedHolder0432 {
        
        internal static Point Apply(GlobalViewItem item) { return item.Location; }
        
        internal static Point Invoke(GlobalViewItem item) { return item.Location; }
    }
}
