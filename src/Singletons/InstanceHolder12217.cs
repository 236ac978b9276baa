namespace Singletons {
    
    
    internal sealed class InstanceHolder12217 {
        
        /// <summary>
        /// A value as text (a protocol gives its protocol name).
        /// </summary>
        internal static string Call(object value) { return value.ToString(); }
        
internal static string Invoke(object value) { return Call(value); }
        
internal static string Get(object value) { return Call(value); }
    }
}
