namespace Singletons {
    using System.Windows;
    
    
    internal sealed class InstanceHolder407 {
        
        internal static void Invoke(UIElement element, Visibility visibility) { element.Visibility = visibility; }
        
        internal static void Run(UIElement element, Visibility visibility) { Invoke(element, visibility); }
        
        internal static void ApplyVisibility(UIElement element, Visibility visibility) { Invoke(element, visibility); }
    }
}
