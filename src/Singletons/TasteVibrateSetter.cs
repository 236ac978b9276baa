namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class TasteVibrateSetter {
        
        internal static void Invoke(QUAVIDEXTaste taste, bool vibrate) { taste.Vibrate = vibrate; }
    }
}
