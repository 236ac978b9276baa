namespace Singletons {
    using System.IO;
    
    
    internal sealed class SharedHolder0702 {
        
        internal static FileStream c9dc57f1eada42d8ddc24cb384e491d28(string path, FileMode mode, FileAccess access, FileShare share) { return File.Open(path, mode, access, share); }
    }
}
