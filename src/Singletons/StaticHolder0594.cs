namespace Singletons {
    using System.Windows.Controls;
    
    
    internal sealed class StaticHolder0594 {
        
        internal static ItemCollection Invoke(ItemsControl control) { return control.Items; }
        
        internal static ItemCollection Call(ItemsControl control) { return Invoke(control); }
    }
}
