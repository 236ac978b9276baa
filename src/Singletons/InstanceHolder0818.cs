namespace Singletons {
    using System;
    
    
    internal sealed class InstanceHolder0818 {
        
        internal static byte ToByte(object value) { return System.Convert.ToByte(value); }
    }
}
