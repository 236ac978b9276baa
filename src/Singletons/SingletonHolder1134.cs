namespace Singletons {
    using System.Collections.ObjectModel;
    using SYLELIA.System4000;
    
    
    internal sealed class SingletonHolder1134 {
        
        internal static ObservableCollection<QUAVIDEXObjText> Invoke(FixHeaderClass header) { return header.QUAVIDEXObjTextList; }
    }
}
