namespace Singletons {
    using System.IO;
    using SYLELIA;
    
    
    internal sealed class InstanceHolder0338 {
        
        internal static EndianBinaryReader Call(EndianBitConverter converter, Stream stream, bool inclusive) { return new EndianBinaryReader(converter, stream, inclusive); }
    }
}
