namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class TasteFlagReader {
        
        /// <summary>
        /// Whether the key's function is switched on: the flag the keyboard data set conversion
        /// sets from the data set's function check box (InstanceHolder805).
        /// </summary>
        internal static bool Get(QUAVIDEXTaste taste) { return taste.IsFunctionEnabled; }
    }
}
