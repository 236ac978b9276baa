namespace Singletons {
    using System.Windows.Controls;
    
    
    internal sealed class InstanceHolder13017 {
        
        internal static int Invoke(ItemCollection items) { return items.Count; }
    }
}
