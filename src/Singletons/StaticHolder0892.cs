namespace Singletons {
    using System;
    
    
    internal sealed class StaticHolder0892 {
        
        internal static Exception Call(string message) { return new Exception(message); }
    }
}
