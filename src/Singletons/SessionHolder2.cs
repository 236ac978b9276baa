namespace Singletons {
    using System.IO;
    
    
    internal sealed class SessionHolder2 {
        
        internal static string Call(string path1, string path2) { return Path.Combine(path1, path2); }
    }
}
