/*
 * Returns the object as a Page1_2_4, or null otherwise.
 */
namespace Singletons {
    using System4000;
    
    
    internal sealed class Page124Caster {
        
        internal static Page1_2_4 TryCast(object value) {
            return (value as Page1_2_4);
        }
    }
}
