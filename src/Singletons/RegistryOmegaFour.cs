namespace Singletons {
    using System4000;
    
    
    internal sealed class RegistryOmegaFour {
        
        internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(ElementTextImportedEventArgs args, ElementText element) { args.ElementText = element; }
    }
}
