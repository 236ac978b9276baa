namespace Singletons {
    using System.Collections.Generic;
    using System4000;
    
    
    internal sealed class SharedInstanceHolder97 {
        
        internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(List<ElementText> list, ElementText element) { list.Add(element); }
    }
}
