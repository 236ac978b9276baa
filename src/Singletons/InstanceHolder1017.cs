namespace Singletons {
    using System;
    
    
    internal sealed class InstanceHolder1017 {
        
        internal static DateTime Call() { return DateTime.Now; }
    }
}
