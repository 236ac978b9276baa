namespace Singletons {
    using System.Collections.ObjectModel;
    using SYLELIA.System4000;
    
    
    internal sealed class StaticHolder0785 {
        
        /// <summary>
        /// The general settings records of the image.
        /// </summary>
        internal static ObservableCollection<QUAVIDEXAllgemein> Invoke(FixHeaderClass header) { return header.QUAVIDEXAllgemeinList; }
        
        internal static ObservableCollection<QUAVIDEXAllgemein> Get(FixHeaderClass header) { return Invoke(header); }
        
        internal static ObservableCollection<QUAVIDEXAllgemein> Resolve(FixHeaderClass header) { return Invoke(header); }
    }
}
