namespace Singletons {
    using System.Windows.Controls;
    
    
    internal sealed class InstanceHolder12 {
        
        internal static bool Call(ItemCollection items, object item) { return items.Contains(item); }
    }
}
