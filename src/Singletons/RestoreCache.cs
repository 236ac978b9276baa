namespace Singletons {
    
    
    internal sealed class RestoreCache {
        
        /// <summary>
        /// Sets the mask's bits in a settings byte.
        /// </summary>
        internal static byte Apply(byte value, int mask) { return (byte)(value | mask); }
        
        internal static byte Call(byte value, int mask) { return (byte)(value | mask); }
        
        internal static byte Combine(byte value, int mask) { return (byte)(value | mask); }
    }
}
