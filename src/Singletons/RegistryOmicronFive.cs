namespace Singletons {
    using System.Windows.Controls;
    
    
    internal sealed class RegistryOmicronFive {
        
        internal static void Invoke(ItemCollection items, object item) { items.Remove(item); }
        
        internal static void Call(ItemCollection items, object item) { Invoke(items, item); }
    }
}
