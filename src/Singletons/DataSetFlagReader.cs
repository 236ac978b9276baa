namespace Singletons {
    using System4000;
    
    
    internal sealed class DataSetFlagReader {
        
        /// <summary>
        /// Whether the function of the data set is switched on.
        /// </summary>
        internal static bool ccbe6c0b6b3ad96a9f5a30d2c58368207(GMT4000Window.DataSet dataSet) { return dataSet.IsDataSetFunctionEnable; }
    }
}
