namespace Singletons {
    using Controls;
    using System4000;
    
    
    internal sealed class StaticHolder0112 {
        
        /// <summary>
        /// The item's logic table.
        /// </summary>
        internal static LogicTable Call(GlobalViewItem item) { return item.LogicTableControl; }
        
        internal static LogicTable Invoke(GlobalViewItem item) { return Call(item); }
        
        internal static LogicTable Apply(GlobalViewItem item) { return Call(item); }
        
        internal static LogicTable ccbe6c0b6b3ad96a9f5a30d2c58368207(GlobalViewItem item) { return Call(item); }
    }
}
