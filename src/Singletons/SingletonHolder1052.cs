namespace Singletons {
    using System;
    
    
    internal sealed class SingletonHolder1052 {
        
        internal static bool StringEquals(string a, string b, StringComparison comparison) { return string.Equals(a, b, comparison); }
    }
}
