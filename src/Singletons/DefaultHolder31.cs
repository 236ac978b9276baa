namespace Singletons {
    
    
    internal sealed class DefaultHolder31 {
        
        internal static string Get(string text, int startIndex) { return text.Substring(startIndex); }
        
        internal static string Invoke(string text, int startIndex) { return text.Substring(startIndex); }
    }
}
