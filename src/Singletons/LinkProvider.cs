namespace Singletons {
    using System.Collections.Generic;
    using System4000;
    
    
    internal sealed class LinkProvider {
        
        internal static List<Link> Get(Linker linker) { return linker.LinkList; }
        
        internal static List<Link> Invoke(Linker linker) { return linker.LinkList; }
    }
}
