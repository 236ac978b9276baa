namespace Singletons {
    using System.Collections.ObjectModel;
    using SYLELIA.System4000;
    
    
    internal sealed class DrawerHolder {
        
        internal static ObservableCollection<QUAVIDEXTaste> Invoke(FixHeaderClass header) { return header.QUAVIDEXTasteList; }
    }
}
