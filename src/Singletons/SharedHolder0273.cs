namespace Singletons {
    using System;
    
    
    internal sealed class SharedHolder0273 {
        
        internal static string Apply(Exception exception) { return exception.StackTrace; }
        
        internal static string Invoke(Exception exception) { return exception.StackTrace; }
    }
}
