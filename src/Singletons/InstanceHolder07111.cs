namespace Singletons {
    using System4000;
    
    
    internal sealed class InstanceHolder07111 {
        
        internal static ElementTextImportedEventArgs c9dc57f1eada42d8ddc24cb384e491d28() { return new ElementTextImportedEventArgs(); }
    }
}
