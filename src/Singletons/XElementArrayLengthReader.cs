/*
 * Returns an XElement array's length as nuint; a null array throws NullReferenceException.
 */
namespace Singletons {
    using System;
    using System.Xml.Linq;
    
    
    internal sealed class XElementArrayLengthReader {
        
        internal static nuint GetLength(XElement[] array) {
            return ((nuint)(array.Length));
        }
    }
}
