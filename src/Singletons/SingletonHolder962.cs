namespace Singletons {
    using System4000;
    
    
    internal sealed class SingletonHolder962 {
        
        /// <summary>
        /// The item's element type.
        /// </summary>
        internal static GlobalViewItem.ElementType Call(GlobalViewItem item) { return item.TypeIDExtern; }
        
internal static GlobalViewItem.ElementType Invoke(GlobalViewItem item) { return Call(item); }
        
internal static GlobalViewItem.ElementType Get(GlobalViewItem item) { return Call(item); }
    }
}
