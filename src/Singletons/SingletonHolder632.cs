namespace Singletons {
    using System4000;
    
    
    internal sealed class SingletonHolder632 {
        
        internal static void Apply(MessageBoxSystem4000 box, string text) { box.InfoText = text; }
        
        internal static void Invoke(MessageBoxSystem4000 box, string text) { box.InfoText = text; }
        
        internal static void SetMessage(MessageBoxSystem4000 box, string text) { box.InfoText = text; }
    }
}
