namespace Singletons {
    using System.Windows;
    using System4000;
    
    
    internal sealed class ItemPositionSetter {
        
        internal static void Apply(GlobalViewItem item, Point location) { item.Location = location; }
    }
}
