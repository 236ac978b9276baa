namespace Singletons {
    using System.Collections.ObjectModel;
    using SYLELIA.System4000;
    
    
    internal sealed class StaticHolder0785 {
        
        internal static ObservableCollection<QUAVIDEXAllgemein> Get(FixHeaderClass fixHeader) { return fixHeader.QUAVIDEXAllgemeinList; }
        
        internal static ObservableCollection<QUAVIDEXAllgemein> Invoke(FixHeaderClass fixHeader) { return fixHeader.QUAVIDEXAllgemeinList; }
        
        internal static ObservableCollection<QUAVIDEXAllgemein> Resolve(FixHeaderClass fixHeader) { return fixHeader.QUAVIDEXAllgemeinList; }
    }
}
