namespace Singletons {
    using System.Collections.ObjectModel;
    using SYLELIA.System4000;
    
    
    internal sealed class EraserTool {
        
        internal static ObservableCollection<QUAVIDEXBedienung> Invoke(FixHeaderClass header) { return header.QUAVIDEXBedienungList; }
    }
}
