namespace Singletons {
    using System4000;
    using SYLELIA.System4000;
    
    
    internal sealed class SingletonHolder0379 {
        
        internal static void Set(GMT4000Window.DataSet dataSet, DeviceType type) { dataSet.DeviceTyp = type; }
    }
}
