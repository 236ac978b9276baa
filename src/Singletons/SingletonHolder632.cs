namespace Singletons {
    using System4000;
    
    
    internal sealed class SingletonHolder632 {
        
        internal static void Apply(MessageBoxSystem4000 box, string caption) { box.WindowText = caption; }
        
        internal static void Invoke(MessageBoxSystem4000 box, string caption) { box.WindowText = caption; }
        
        internal static void SetMessage(MessageBoxSystem4000 box, string caption) { box.WindowText = caption; }
    }
}
