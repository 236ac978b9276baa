namespace Singletons {
    
    
    internal sealed class StringEquality {
        
        internal static bool Call(string a, string b) { return string.Equals(a, b); }
        
        internal static bool Invoke(string a, string b) { return string.Equals(a, b); }
    }
}
