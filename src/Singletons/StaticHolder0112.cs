namespace Singletons {
    using System4000;
    
    
    internal sealed class StaticHolder0112 {
        
        internal static Controls.LogicTable Apply(GlobalViewItem item) { return item.LogicTableControl; }
        
        internal static Controls.LogicTable Call(GlobalViewItem item) { return item.LogicTableControl; }
        
        internal static Controls.LogicTable Invoke(GlobalViewItem item) { return item.LogicTableControl; }
        
        internal static Controls.LogicTable ccbe6c0b6b3ad96a9f5a30d2c58368207(GlobalViewItem item) { return item.LogicTableControl; }
    }
}
