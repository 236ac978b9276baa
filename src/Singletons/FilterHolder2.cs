namespace Singletons {
    using System.IO;
    
    
    internal sealed class FilterHolder2 {
        
        internal static FileStream Call(string path, FileMode mode) { return new FileStream(path, mode); }
    }
}
