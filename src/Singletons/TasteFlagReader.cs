namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class TasteFlagReader {
        
        /// <summary>
        /// The flag of a key the keyboard data set conversion sets (TasteVibrateSetter).
        /// </summary>
        internal static bool Get(QUAVIDEXTaste taste) { return taste.Vibrate; }
    }
}
