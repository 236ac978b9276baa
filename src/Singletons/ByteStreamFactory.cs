namespace Singletons {
    using System.IO;
    
    
    internal sealed class ByteStreamFactory {
        
        internal static MemoryStream Call(byte[] bytes) { return new MemoryStream(bytes); }
    }
}
