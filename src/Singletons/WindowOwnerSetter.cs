namespace Singletons {
    using System.Windows;
    
    
    internal sealed class WindowOwnerSetter {
        
        internal static void Apply(Window window, Window owner) { window.Owner = owner; }
        
        internal static void Invoke(Window window, Window owner) { window.Owner = owner; }
    }
}
