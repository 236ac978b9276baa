namespace Singletons {
    using System4000;
    
    
    internal sealed class SharedInstanceHolder60 {
        
        internal static bool? Invoke(MessageBoxSystem4000 box) { return box.ShowDialog(); }
    }
}
