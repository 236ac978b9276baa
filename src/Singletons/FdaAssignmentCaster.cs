/*
 * Casts an object to FdaAssignment and throws InvalidCastException on a mismatched type.
 */
namespace Singletons {
    using System4000;
    
    
    internal sealed class FdaAssignmentCaster {
        
        internal static FdaAssignment Cast(object value) {
            return ((FdaAssignment)(value));
        }
    }
}
