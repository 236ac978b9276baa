namespace Singletons {
    using System4000;
    
    
    internal sealed class DefaultHolder03 {
        
        /// <summary>
        /// Switches the function of the data set on or off.
        /// </summary>
        internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(GMT4000Window.DataSet dataSet, bool enable) { dataSet.IsDataSetFunctionEnable = enable; }
    }
}
