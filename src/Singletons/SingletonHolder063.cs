namespace Singletons {
    using System.Collections.ObjectModel;
    using SYLELIA.System4000;
    
    
    internal sealed class SingletonHolder063 {
        
        internal static void Invoke(ObservableCollection<QUAVIDEXAppKonfig> records, QUAVIDEXAppKonfig record) { records.Add(record); }
    }
}
