namespace Singletons {
    using System.IO;
    
    
    internal sealed class Vise {
        
        internal static string Call(string path) { return Path.GetFileName(path); }
    }
}
