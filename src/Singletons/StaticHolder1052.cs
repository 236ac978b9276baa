namespace Singletons {
    using System.Collections.ObjectModel;
    using SYLELIA.System4000;
    
    
    internal sealed class StaticHolder1052 {
        
        internal static void Invoke(ObservableCollection<QUAVIDEXTaste> records) { records.Clear(); }
    }
}
