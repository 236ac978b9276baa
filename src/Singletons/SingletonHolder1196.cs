namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class SingletonHolder1196 {
        
        /// <summary>
        /// The record's serialized settings block.
        /// </summary>
        internal static byte[] Invoke(QUAVIDEXAppKonfig record) { return record.AppInfo; }
    }
}
