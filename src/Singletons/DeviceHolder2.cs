namespace Singletons {
    
    
    internal sealed class DeviceHolder2 {
        
        internal static string Call(string format, params object[] args) { return string.Format(format, args); }
    }
}
