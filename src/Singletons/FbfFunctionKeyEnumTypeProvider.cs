/*
 * Returns the runtime type handle of FbfFunctionKeyEnum, which it gets through typeof.
 */
namespace Singletons {
    using System;
    using SYLELIA.System4000;
    
    
    internal sealed class FbfFunctionKeyEnumTypeProvider {
        
        internal static RuntimeTypeHandle GetTypeHandle() {
            return typeof(FbfFunctionKeyEnum).TypeHandle;
        }
    }
}
