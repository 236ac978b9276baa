namespace Singletons {
    using System.IO;
    
    
    internal sealed class SharedInstanceHolder53 {
        
        internal static byte[] Call(string path) { return File.ReadAllBytes(path); }
        
        internal static byte[] Invoke(string path) { return File.ReadAllBytes(path); }
    }
}
