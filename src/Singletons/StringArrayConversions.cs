namespace Singletons {
    
    
    internal sealed class StringArrayConversions {
        
        internal static string[] NewArrayOfString(int length) { return new string[length]; }
    }
}
