namespace Singletons {
    using System4000;
    using SYLELIA.System4000;
    
    
    internal sealed class SingletonHolder0379 {
        
        /// <summary>
        /// Sets a data set's device type.
        /// </summary>
        internal static void Set(GMT4000Window.DataSet dataSet, DeviceType deviceType) { dataSet.DeviceTyp = deviceType; }
    }
}
