/*
 * Returns an object array's length as nuint, which keeps the value.
 */
namespace Singletons {
    using System;
    
    
    internal sealed class ObjectArrayLengthReader {
        
        internal static nuint GetLength(object[] array) {
            return ((nuint)(array.Length));
        }
    }
}
