namespace Singletons {
    using System.IO;
    
    
    internal sealed class CollapseRoot {
        
        internal static byte ccbe6c0b6b3ad96a9f5a30d2c58368207(BinaryReader reader) { return reader.ReadByte(); }
    }
}
