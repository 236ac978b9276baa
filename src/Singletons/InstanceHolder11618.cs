namespace Singletons {
    using System.IO;
    
    
    internal sealed class InstanceHolder11618 {
        
        internal static string Call() { return Path.GetTempFileName(); }
    }
}
