namespace Singletons {
    using System.Collections.ObjectModel;
    using SYLELIA.System4000;
    
    
    internal sealed class SingletonHolder573 {
        
        /// <summary>
        /// The general settings record at the index.
        /// </summary>
        internal static QUAVIDEXAllgemein Invoke(ObservableCollection<QUAVIDEXAllgemein> records, int index) { return records[index]; }
    }
}
