namespace Singletons {
    using System.Collections.ObjectModel;
    using SYLELIA.System4000;
    
    
    internal sealed class InstanceHolder12611 {
        
        internal static void Invoke(ObservableCollection<QUAVIDEXBedienung> records, QUAVIDEXBedienung record) { records.Add(record); }
    }
}
