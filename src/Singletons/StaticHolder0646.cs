namespace Singletons {
    using System.Collections.ObjectModel;
    using SYLELIA.System4000;
    
    
    internal sealed class StaticHolder0646 {
        
        internal static ObservableCollection<QUAVIDEXAppKonfig> Invoke(FixHeaderClass fixHeader) { return fixHeader.QUAVIDEXAppKonfigList; }
    }
}
