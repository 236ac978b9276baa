namespace Singletons {
    using System.Collections.Generic;
    
    
    internal sealed class InstanceHolder586 {
        
        internal static T Invoke<T>(List<T> list, int index) { return list[index]; }
    }
}
