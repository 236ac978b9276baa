namespace Singletons {
    using System;
    
    
    internal sealed class InstanceHolder09011 {
        
        internal static byte Call(int value) { return Convert.ToByte(value); }
        
        internal static byte Invoke(int value) { return Convert.ToByte(value); }
    }
}
