namespace Singletons {
    using System.Windows.Controls;
    using System.Windows.Navigation;
    
    
    internal sealed class SharedHolder51 {
        
        internal static NavigationService Invoke(Page page) { return page.NavigationService; }
        
        internal static NavigationService c9dc57f1eada42d8ddc24cb384e491d28(Page page) { return page.NavigationService; }
    }
}
