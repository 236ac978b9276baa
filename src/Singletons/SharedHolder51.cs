namespace Singletons {
    using System.Windows;
    using System.Windows.Navigation;
    
    
    internal sealed class SharedHolder51 {
        
        /// <summary>
        /// The navigation service of the host the element is shown in; null outside one.
        /// </summary>
        internal static NavigationService Invoke(DependencyObject element) { return NavigationService.GetNavigationService(element); }
        
        internal static NavigationService c9dc57f1eada42d8ddc24cb384e491d28(DependencyObject element) { return Invoke(element); }
    }
}
