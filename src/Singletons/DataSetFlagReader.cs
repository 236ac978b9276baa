namespace Singletons {
    using System4000;
    
    
    internal sealed class DataSetFlagReader {
        
        /// <summary>
        /// Whether a keyboard data set is a key function.
        /// </summary>
        internal static bool Get(GMT4000Window.DataSet dataSet) { return dataSet.IsKeyFunction; }
        
        internal static bool Invoke(GMT4000Window.DataSet dataSet) { return Get(dataSet); }
        
        internal static bool ccbe6c0b6b3ad96a9f5a30d2c58368207(GMT4000Window.DataSet dataSet) { return Get(dataSet); }
    }
}
