namespace Singletons {
    
    
    internal sealed class InstanceHolder0979 {
        
        internal static string Call(string[] parts) { return string.Concat(parts); }
        
        internal static string Get(string[] parts) { return string.Concat(parts); }
        
        internal static string Invoke(string[] parts) { return string.Concat(parts); }
    }
}
