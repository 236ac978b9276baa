namespace Singletons {
    using System.IO;
    
    
    internal sealed class BinaryReaderFactory {
        
        internal static BinaryReader c9dc57f1eada42d8ddc24cb384e491d28(Stream input) { return new BinaryReader(input); }
    }
}
