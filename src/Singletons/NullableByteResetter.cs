/*
 * Sets the caller's nullable byte, which is passed by ref, to null.
 */
namespace Singletons {
    using System;
    
    
    internal sealed class NullableByteResetter {
        
        internal static void Reset(ref Nullable<byte> value) {
            value = default(Nullable<byte>);
        }
    }
}
