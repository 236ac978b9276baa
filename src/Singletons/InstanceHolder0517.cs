namespace Singletons {
    using System.Windows.Controls;
    using System4000;
    
    
    internal sealed class InstanceHolder0517 {
        
        internal static UIElementCollection Call(GlobalView view) { return view.Children; }
        
        internal static UIElementCollection GetChildren(GlobalView view) { return view.Children; }
        
        internal static UIElementCollection GetViewChildren(GlobalView view) { return view.Children; }
        
        internal static UIElementCollection Invoke(GlobalView view) { return view.Children; }
    }
}
