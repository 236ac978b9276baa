/*
 * Returns the runtime type handle of SOLRETEC_MasterOperationResult, which it gets through typeof.
 */
namespace Singletons {
    using System;
    using SOLRETEC;
    
    
    internal sealed class MasterOperationResultTypeProvider {
        
        internal static RuntimeTypeHandle GetTypeHandle() {
            return typeof(SOLRETEC_MasterOperationResult).TypeHandle;
        }
    }
}
