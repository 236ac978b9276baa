namespace Singletons {
    using System.IO;
    
    
    internal sealed class StaticHolder0543 {
        
        internal static bool Call(string path) { return File.Exists(path); }
    }
}
