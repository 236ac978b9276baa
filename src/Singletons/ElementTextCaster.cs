/*
 * Returns the object as an ElementText, or null on a mismatched type.
 */
namespace Singletons {
    using System4000;
    
    
    internal sealed class ElementTextCaster {
        
        internal static ElementText TryCast(object value) {
            return (value as ElementText);
        }
    }
}
