namespace Singletons {
    using System.IO;
    
    
    internal sealed class ByteStreamFactory {
        
        /// <summary>
        /// A stream over the bytes.
        /// </summary>
        internal static MemoryStream Call(byte[] data) { return new MemoryStream(data); }
    }
}
