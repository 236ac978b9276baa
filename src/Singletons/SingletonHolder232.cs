namespace Singletons {
    using System.Collections.ObjectModel;
    using SYLELIA.System4000;
    
    
    internal sealed class SingletonHolder232 {
        
        internal static ObservableCollection<QUAVIDEXNfcTag> Invoke(FixHeaderClass header) { return header.QUAVIDEXNfcTagList; }
    }
}
