namespace Singletons {
    using System.IO;
    
    
    internal sealed class PositionConverter {
        
        internal static long ccbe6c0b6b3ad96a9f5a30d2c58368207(Stream stream) { return stream.Position; }
        
        internal static long Invoke(Stream stream) { return stream.Position; }
    }
}
