namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class SingletonHolder0123 {
        
        /// <summary>
        /// The manufacturer data of a general settings record; callers change its bytes in place.
        /// </summary>
        internal static byte[] Invoke(QUAVIDEXAllgemein record) { return record.HerstellerDaten; }
        
        internal static byte[] Get(QUAVIDEXAllgemein record) { return Invoke(record); }
        
        internal static byte[] Resolve(QUAVIDEXAllgemein record) { return Invoke(record); }
    }
}
