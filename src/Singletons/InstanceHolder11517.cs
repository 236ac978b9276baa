namespace Singletons {
    using System4000;
    
    
    internal sealed class InstanceHolder11517 {
        
        /// <summary>
        /// A keyboard data set's value byte.
        /// </summary>
        internal static byte Get(GMT4000Window.DataSet dataSet) { return dataSet.Value; }
        
        internal static byte Invoke(GMT4000Window.DataSet dataSet) { return Get(dataSet); }
    }
}
