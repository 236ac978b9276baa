namespace Singletons {
    
    
    internal sealed class RestoreCache {
        
        /// <summary>
        /// The byte with the bit set.
        /// </summary>
        internal static byte Call(byte value, int bit) { return (byte)(value | (1 << bit)); }
        
internal static byte Apply(byte value, int bit) { return Call(value, bit); }
        
internal static byte Combine(byte value, int bit) { return Call(value, bit); }
    }
}
