namespace Singletons {
    using System.Collections.ObjectModel;
    using SYLELIA.System4000;
    
    
    internal sealed class InstanceHolder204 {
        
        internal static void Invoke(ObservableCollection<QUAVIDEXNfcTag> records, QUAVIDEXNfcTag record) { records.Add(record); }
    }
}
