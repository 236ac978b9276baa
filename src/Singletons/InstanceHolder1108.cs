namespace Singletons {
    using System.IO;
    
    
    internal sealed class InstanceHolder1108 {
        
        internal static FileStream Call(string path) { return File.OpenRead(path); }
    }
}
