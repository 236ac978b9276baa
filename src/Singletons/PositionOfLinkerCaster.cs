/*
 * Returns the object as a PositionOfLinker, or null on a mismatched type.
 */
namespace Singletons {
    using System4000;
    
    
    internal sealed class PositionOfLinkerCaster {
        
        internal static PositionOfLinker TryCast(object value) {
            return (value as PositionOfLinker);
        }
    }
}
