namespace Singletons {
    
    
    internal sealed class Cleat {
        
        /// <summary>
        /// Whether a settings byte has any of the mask's bits.
        /// </summary>
        internal static bool Call(byte value, int mask) { return (value & mask) != 0; }
        
        internal static bool Check(byte value, int mask) { return (value & mask) != 0; }
        
        internal static bool Test(byte value, int mask) { return (value & mask) != 0; }
    }
}
