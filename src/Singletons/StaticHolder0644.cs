namespace Singletons {
    using System.Windows;
    
    
    internal sealed class StaticHolder0644 {
        
        internal static Application Call() { return Application.Current; }
        
        internal static Application Invoke() { return Application.Current; }
        
        internal static Application c9dc57f1eada42d8ddc24cb384e491d28() { return Application.Current; }
    }
}
