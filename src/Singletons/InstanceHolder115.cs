namespace Singletons {
    using System.IO;
    
    
    internal sealed class InstanceHolder115 {
        
        internal static string[] Call(string folder) { return Directory.GetFiles(folder); }
    }
}
