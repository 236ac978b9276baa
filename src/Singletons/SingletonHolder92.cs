namespace Singletons {
    
    
    internal sealed class SingletonHolder92 {
        
        /// <summary>
        /// The four texts joined without separator.
        /// </summary>
        internal static string Call(string a, string b, string c, string d) { return string.Concat(a, b, c, d); }
        
        internal static string Invoke(string a, string b, string c, string d) { return Call(a, b, c, d); }
    }
}
