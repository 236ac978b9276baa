namespace Singletons {
    using System.Collections.ObjectModel;
    using SYLELIA.System4000;
    
    
    internal sealed class SingletonHolder072 {
        
        internal static void Invoke(ObservableCollection<QUAVIDEXNfcTag> records) { records.Clear(); }
    }
}
