namespace Singletons {
    using System4000;
    
    
    internal sealed class Combos {
        
        internal static void Apply(GlobalViewItem item, int index) { item.IndikatorIndex = index; }
    }
}
