/*
 * Casts an object to GlobalViewItem and throws InvalidCastException on a mismatched type.
 */
namespace Singletons {
    using System4000;
    
    
    internal sealed class GlobalViewItemCaster {
        
        internal static GlobalViewItem Cast(object value) {
            return ((GlobalViewItem)(value));
        }
    }
}
