namespace Singletons {
    using System.Collections.ObjectModel;
    using SYLELIA.System4000;
    
    
    internal sealed class EmptyHolder042 {
        
        internal static void Invoke(ObservableCollection<QUAVIDEXTaste> records, QUAVIDEXTaste record) { records.Add(record); }
    }
}
