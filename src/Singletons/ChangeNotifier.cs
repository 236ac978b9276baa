namespace Singletons {
    using System4000;
    
    
    internal sealed class ChangeNotifier {
        
        internal static void Notify(BindingBase source, string propertyName) { source.NotifyPropertyChanged(propertyName); }
    }
}
