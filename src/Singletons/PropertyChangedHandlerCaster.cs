/*
 * Casts an object to PropertyChangedEventHandler, the INotifyPropertyChanged delegate, and throws
 * InvalidCastException when mismatched.
 */
namespace Singletons {
    using System.ComponentModel;
    
    
    internal sealed class PropertyChangedHandlerCaster {
        
        internal static PropertyChangedEventHandler Cast(object value) {
            return ((PropertyChangedEventHandler)(value));
        }
    }
}
