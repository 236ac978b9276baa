/*
 * Returns the object as a Page1_2_3, or null otherwise.
 */
namespace Singletons {
    using System4000.Pages;
    
    
    internal sealed class Page123Caster {
        
        internal static Page1_2_3 TryCast(object value) {
            return (value as Page1_2_3);
        }
    }
}
