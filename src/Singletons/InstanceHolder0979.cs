namespace Singletons {
    
    
    internal sealed class InstanceHolder0979 {
        
        /// <summary>
        /// The parts joined without separator.
        /// </summary>
        internal static string Call(string[] parts) { return string.Concat(parts); }
        
        internal static string Get(string[] parts) { return Call(parts); }
        
        internal static string Invoke(string[] parts) { return Call(parts); }
    }
}
