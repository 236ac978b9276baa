namespace Singletons {
    using System.Windows.Controls.Primitives;
    
    
    internal sealed class InstanceHolder0406 {
        
        internal static int Apply(Selector selector) { return selector.SelectedIndex; }
    }
}
