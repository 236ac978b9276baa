namespace Singletons {
    using System4000;
    
    
    internal sealed class SharedHolder0842 {
        
        /// <summary>
        /// Whether a keyboard data set is shown read-only (a fixed key setting).
        /// </summary>
        internal static bool Get(GMT4000Window.DataSet dataSet) { return dataSet.IsReadOnly; }
        
        internal static bool Invoke(GMT4000Window.DataSet dataSet) { return Get(dataSet); }
    }
}
