namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class SingletonHolder173 {
        
        /// <summary>
        /// The key's id.
        /// </summary>
        internal static QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum Invoke(QUAVIDEXTaste taste) { return taste.tastenID; }
        
        internal static QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum Get(QUAVIDEXTaste taste) { return Invoke(taste); }
    }
}
