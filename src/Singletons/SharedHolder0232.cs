namespace Singletons {
    using System.Collections.ObjectModel;
    using SYLELIA.System4000;
    
    
    internal sealed class SharedHolder0232 {
        
        internal static void Invoke(ObservableCollection<QUAVIDEXAppKonfig> records) { records.Clear(); }
    }
}
