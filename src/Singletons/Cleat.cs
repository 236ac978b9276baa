namespace Singletons {
    
    
    internal sealed class Cleat {
        
        /// <summary>
        /// Whether the bit is set in the byte.
        /// </summary>
        internal static bool Call(byte value, int bit) { return (value & (1 << bit)) != 0; }
        
internal static bool Check(byte value, int bit) { return Call(value, bit); }
        
internal static bool Test(byte value, int bit) { return Call(value, bit); }
    }
}
