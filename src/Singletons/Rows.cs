namespace Singletons {
    using System.IO.Compression;
    
    
    internal sealed class Rows {
        
        internal static ZipArchiveEntry Call(ZipArchive archive, string sourceFile, string entryName) { return archive.CreateEntryFromFile(sourceFile, entryName); }
    }
}
