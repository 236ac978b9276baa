namespace Singletons {
    using System.Windows;
    
    
    internal sealed class RegistryEtaTwo {
        
        /// <summary>
        /// The element's logical parent.
        /// </summary>
        internal static DependencyObject Invoke(FrameworkElement element) { return element.Parent; }
        
        internal static DependencyObject c9dc57f1eada42d8ddc24cb384e491d28(FrameworkElement element) { return Invoke(element); }
    }
}
