namespace Singletons {
    
    
    internal sealed class SingletonHolder92 {
        
        internal static string Call(string a, string b, string c, string d) { return string.Concat(a, b, c, d); }
        
        internal static string Invoke(string a, string b, string c, string d) { return string.Concat(a, b, c, d); }
    }
}
