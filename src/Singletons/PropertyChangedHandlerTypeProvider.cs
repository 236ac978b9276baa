/*
 * Returns the runtime type handle of PropertyChangedEventHandler, the delegate type that
 * INotifyPropertyChanged events use.
 */
namespace Singletons {
    using System;
    using System.ComponentModel;
    
    
    internal sealed class PropertyChangedHandlerTypeProvider {
        
        internal static RuntimeTypeHandle GetTypeHandle() {
            return typeof(PropertyChangedEventHandler).TypeHandle;
        }
    }
}
