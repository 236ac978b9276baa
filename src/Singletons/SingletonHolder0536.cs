namespace Singletons {
    using System.IO;
    using System.IO.Compression;
    
    
    internal sealed class SingletonHolder0536 {
        
        internal static ZipArchive Call(Stream stream, ZipArchiveMode mode) { return new ZipArchive(stream, mode); }
    }
}
