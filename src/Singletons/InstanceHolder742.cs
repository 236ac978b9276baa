namespace Singletons {
    using System4000;
    
    
    internal sealed class InstanceHolder742 {
        
        internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(ElementTextImportedEventArgs args, long bytes) { args.BytesProcessed = bytes; }
    }
}
