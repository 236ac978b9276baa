/*
 * Casts an object to App and throws InvalidCastException when it is not one.
 */
namespace Singletons {
    using System4000;
    
    
    internal sealed class AppCaster {
        
        internal static App Cast(object value) {
            return ((App)(value));
        }
    }
}
