/*
 * Casts an object to the non-generic IList and throws InvalidCastException when it does not
 * implement it.
 */
namespace Singletons {
    using System.Collections;
    
    
    internal sealed class ListInterfaceCaster {
        
        internal static IList Cast(object value) {
            return ((IList)(value));
        }
    }
}
