namespace Singletons {
    using System.Collections.ObjectModel;
    using SYLELIA.System4000;
    
    
    internal sealed class StaticHolder0646 {
        
        /// <summary>
        /// The application (external protocol) settings records of the image.
        /// </summary>
        internal static ObservableCollection<QUAVIDEXAppKonfig> Invoke(FixHeaderClass header) { return header.QUAVIDEXAppKonfigList; }
    }
}
