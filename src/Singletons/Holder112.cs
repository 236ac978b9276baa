namespace Singletons {
    using System.Collections;
    
    
    internal sealed class Holder112 {
        
        internal static int Get(IList list) { return list.Count; }
    }
}
