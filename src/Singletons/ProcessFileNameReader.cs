namespace Singletons {
    using System.Diagnostics;
    
    
    internal sealed class ProcessFileNameReader {
        
        internal static string Get(Process process) { return process.MainModule.ModuleName; }
    }
}
