namespace Singletons {
    using System4000;
    
    
    internal sealed class FilterHolder3 {
        
        internal static void Apply(MessageBoxSystem4000 box, string title) { box.WindowText = title; }
        
        internal static void Invoke(MessageBoxSystem4000 box, string title) { box.WindowText = title; }
        
        internal static void SetContent(MessageBoxSystem4000 box, string title) { box.WindowText = title; }
    }
}
