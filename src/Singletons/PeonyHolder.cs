namespace Singletons {
    using System.IO;
    
    
    internal sealed class PeonyHolder {
        
        internal static Stream ccbe6c0b6b3ad96a9f5a30d2c58368207(BinaryReader reader) { return reader.BaseStream; }
    }
}
