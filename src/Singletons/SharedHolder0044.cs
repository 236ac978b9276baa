namespace Singletons {
    using System;
    
    
    internal sealed class SharedHolder0044 {
        
        internal static long Invoke(string text, int fromBase) { return Convert.ToInt64(text, fromBase); }
    }
}
