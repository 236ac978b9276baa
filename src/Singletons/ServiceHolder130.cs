namespace Singletons {
    using System.Windows.Input;
    
    
    internal sealed class ServiceHolder130 {
        
        internal static RoutedUICommand Invoke() { return NavigationCommands.BrowseBack; }
        
        internal static RoutedUICommand c9dc57f1eada42d8ddc24cb384e491d28() { return Invoke(); }
    }
}
