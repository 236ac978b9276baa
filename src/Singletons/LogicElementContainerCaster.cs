/*
 * Returns the object as a LogicElementContainer, or null when it is of another type.
 */
namespace Singletons {
    using Controls;
    
    
    internal sealed class LogicElementContainerCaster {
        
        internal static LogicElementContainer TryCast(object value) {
            return (value as LogicElementContainer);
        }
    }
}
