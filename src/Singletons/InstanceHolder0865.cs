namespace Singletons {
    using System.Windows;
    
    
    internal sealed class InstanceHolder0865 {
        
        internal static Window Call(DependencyObject element) { return Window.GetWindow(element); }
    }
}
