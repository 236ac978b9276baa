namespace Singletons {
    
    
    internal sealed class InstanceHolder12217 {
        
        /// <summary>
        /// The value as text (its ToString).
        /// </summary>
        internal static string Invoke(object value) { return value.ToString(); }
        
        internal static string Call(object value) { return Invoke(value); }
        
        internal static string Get(object value) { return Invoke(value); }
        
        internal static string Apply(object value) { return Invoke(value); }
        
        internal static string ccbe6c0b6b3ad96a9f5a30d2c58368207(object value) { return Invoke(value); }
    }
}
