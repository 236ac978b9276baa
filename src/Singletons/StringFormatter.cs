namespace Singletons {
    using System4000.Logging;
    
    
    internal sealed class StringFormatter {
        
        /// <summary>
        /// The folder the log files are written to.
        /// </summary>
        internal static string Apply(Log log) { return log.m_LogFileFolder; }
    }
}
