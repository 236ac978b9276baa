namespace Singletons {
    using System.Collections.ObjectModel;
    using SYLELIA.System4000;
    
    
    internal sealed class Knobs {
        
        internal static int Invoke(ObservableCollection<QUAVIDEXAppKonfig> records) { return records.Count; }
    }
}
