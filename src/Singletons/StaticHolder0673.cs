namespace Singletons {
    using System.Collections.Generic;
    using System4000;
    
    
    internal sealed class StaticHolder0673 {
        
        internal static List<ElementText> c9dc57f1eada42d8ddc24cb384e491d28() { return new List<ElementText>(); }
    }
}
