namespace Singletons {
    using System.Diagnostics;
    
    
    internal sealed class ProcessFileNameReader {
        
        /// <summary>
        /// A process's name.
        /// </summary>
        internal static string Get(Process process) { return process.ProcessName; }
    }
}
