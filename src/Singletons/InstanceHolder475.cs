namespace Singletons {
    using System4000;
    
    
    internal sealed class InstanceHolder475 {
        
        internal static void c9dc57f1eada42d8ddc24cb384e491d28(PrcTextImporter importer, ElementTextImportedEventArgs args) { importer.OnElementTextImported(args); }
    }
}
