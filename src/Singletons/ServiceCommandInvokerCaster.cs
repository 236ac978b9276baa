/*
 * Returns the object as a ServiceCommandInvoker, or null when it is of another type.
 */
namespace Singletons {
    using System4000;
    
    
    internal sealed class ServiceCommandInvokerCaster {
        
        internal static ServiceCommandInvoker TryCast(object value) {
            return (value as ServiceCommandInvoker);
        }
    }
}
