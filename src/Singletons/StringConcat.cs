namespace Singletons {
    
    
    internal sealed class StringConcat {
        
        internal static string Invoke(string a, string b) { return string.Concat(a, b); }
    }
}
