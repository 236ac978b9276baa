namespace Singletons {
    using System.Collections.ObjectModel;
    using SYLELIA.System4000;
    
    
    internal sealed class StaticHolder011 {
        
        internal static void Invoke(ObservableCollection<QUAVIDEXBedienung> records) { records.Clear(); }
    }
}
