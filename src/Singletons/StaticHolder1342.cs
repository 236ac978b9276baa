namespace Singletons {
    using System.IO;
    
    
    internal sealed class StaticHolder1342 {
        
        internal static void Call(string path) { File.Delete(path); }
    }
}
