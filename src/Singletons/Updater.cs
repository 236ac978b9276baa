namespace Singletons {
    using System.Windows.Input;
    
    
    internal sealed class Updater {
        
        internal static RoutedUICommand Invoke() { return NavigationCommands.BrowseForward; }
        
        internal static RoutedUICommand c9dc57f1eada42d8ddc24cb384e491d28() { return Invoke(); }
    }
}
