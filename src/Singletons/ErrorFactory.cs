namespace Singletons {
    
    
    internal sealed class ErrorFactory {
        
        internal static string Call(string format, params object[] args) { return string.Format(format, args); }
        
        internal static string Invoke(string format, params object[] args) { return string.Format(format, args); }
    }
}
