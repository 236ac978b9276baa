namespace Singletons {
    using System.Windows.Controls.Primitives;
    
    
    internal sealed class StaticHolder063 {
        
        internal static object Invoke(Selector selector) { return selector.SelectedItem; }
        
        internal static object Call(Selector selector) { return Invoke(selector); }
    }
}
