namespace Singletons {
    using System4000.Logging;
    
    
    internal sealed class UmbraHolder {
        
        internal static Log Call() { return Log.getInstance(); }
        
        internal static Log Invoke() { return Log.getInstance(); }
    }
}
