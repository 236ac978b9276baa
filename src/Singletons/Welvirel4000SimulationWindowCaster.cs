/*
 * Casts an object to Welvirel4000SimulationWindow and throws InvalidCastException when the object
 * is of another type.
 */
namespace Singletons {
    using System4000;
    
    
    internal sealed class Welvirel4000SimulationWindowCaster {
        
        internal static Welvirel4000SimulationWindow Cast(object value) {
            return ((Welvirel4000SimulationWindow)(value));
        }
    }
}
