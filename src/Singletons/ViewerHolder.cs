namespace Singletons {
    using System.ComponentModel;
    
    
    internal sealed class ViewerHolder {
        
        internal static void Invoke(PropertyChangedEventHandler handler, object sender, PropertyChangedEventArgs e) { handler(sender, e); }
    }
}
