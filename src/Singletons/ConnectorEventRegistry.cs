namespace Singletons {
    using System.Windows;
    
    
    internal sealed class ConnectorEventRegistry {
        
        /// <summary>
        /// Adds the handler to the element's Loaded event.
        /// </summary>
        internal static void Invoke(FrameworkElement element, RoutedEventHandler handler) { element.Loaded += handler; }
        
        internal static void c9dc57f1eada42d8ddc24cb384e491d28(FrameworkElement element, RoutedEventHandler handler) { Invoke(element, handler); }
    }
}
