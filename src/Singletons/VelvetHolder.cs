namespace Singletons {
    using System4000.Logging;
    
    
    internal sealed class VelvetHolder {
        
        internal static void Apply(Log log, string text, Log.LogItems items) { log.UpdateLog(text, items); }
        
        internal static void Invoke(Log log, string text, Log.LogItems items) { log.UpdateLog(text, items); }
    }
}
