/*
 * Returns the object as an Empfänger, or null on a mismatched type.
 */
namespace Singletons {
    using System4000;
    
    
    internal sealed class EmpfaengerCaster {
        
        internal static Empfänger TryCast(object value) {
            return (value as Empfänger);
        }
    }
}
