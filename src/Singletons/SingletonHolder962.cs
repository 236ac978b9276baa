namespace Singletons {
    using System4000;
    
    
    internal sealed class SingletonHolder962 {
        
        internal static GlobalViewItem.ElementType Call(GlobalViewItem item) { return item.TypeIDExtern; }
        
        internal static GlobalViewItem.ElementType Get(GlobalViewItem item) { return item.TypeIDExtern; }
        
        internal static GlobalViewItem.ElementType GetKind(GlobalViewItem item) { return item.TypeIDExtern; }
        
        internal static GlobalViewItem.ElementType Invoke(GlobalViewItem item) { return item.TypeIDExtern; }
    }
}
