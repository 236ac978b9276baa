/*
 * Returns the object as an IMTHWConfIOExt, or null on a mismatched type.
 */
namespace Singletons {
    using System4000;
    
    
    internal sealed class WelvirelHwConfIoExtCaster {
        
        internal static IMTHWConfIOExt TryCast(object value) {
            return (value as IMTHWConfIOExt);
        }
    }
}
