/*
 * Returns the runtime type handle of the Windows SecurityIdentifier class, which it gets through
 * typeof.
 */
namespace Singletons {
    using System;
    using System.Security.Principal;
    
    
    internal sealed class SecurityIdentifierTypeProvider {
        
        internal static RuntimeTypeHandle GetTypeHandle() {
            return typeof(SecurityIdentifier).TypeHandle;
        }
    }
}
