namespace Singletons {
    using System4000;
    
    
    internal sealed class FilterHolder3 {
        
        internal static void Apply(MessageBoxSystem4000 box, string message) { box.InfoText = message; }
        
        internal static void Invoke(MessageBoxSystem4000 box, string message) { box.InfoText = message; }
        
        internal static void SetContent(MessageBoxSystem4000 box, string message) { box.InfoText = message; }
    }
}
