/*
 * Returns a MemberInfo array's length as nuint; the length is never negative, so the value is
 * kept.
 */
namespace Singletons {
    using System;
    using System.Reflection;
    
    
    internal sealed class MemberInfoArrayLengthReader {
        
        internal static nuint GetLength(MemberInfo[] array) {
            return ((nuint)(array.Length));
        }
    }
}
