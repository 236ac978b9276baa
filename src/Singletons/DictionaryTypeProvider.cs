/*
 * Returns the runtime type handle of the open generic Dictionary<,> definition, with no type
 * arguments bound.
 */
namespace Singletons {
    using System;
    using System.Collections.Generic;
    
    
    internal sealed class DictionaryTypeProvider {
        
        internal static RuntimeTypeHandle GetTypeHandle() {
            return typeof(Dictionary<,>).TypeHandle;
        }
    }
}
