/*
 * Returns the runtime type handle of PositionOfLinker, which it gets through typeof.
 */
namespace Singletons {
    using System;
    using System4000;
    
    
    internal sealed class PositionOfLinkerTypeProvider {
        
        internal static RuntimeTypeHandle GetTypeHandle() {
            return typeof(PositionOfLinker).TypeHandle;
        }
    }
}
