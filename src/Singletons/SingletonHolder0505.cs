namespace Singletons {
    using System4000;
    
    
    internal sealed class SingletonHolder0505 {
        
        internal static MessageBoxSystem4000 Call() { return new MessageBoxSystem4000(); }
    }
}
