/*
 * Returns the object as a RegelAll, or null otherwise.
 */
namespace Singletons {
    using System4000;
    
    
    internal sealed class RegelAllCaster {
        
        internal static RegelAll TryCast(object value) {
            return (value as RegelAll);
        }
    }
}
