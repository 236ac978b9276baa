namespace Singletons {
    using System4000;
    
    
    internal sealed class SharedHolder0154 {
        
        /// <summary>
        /// Marks the data set for adding to the list; the wizard window's closing handler reads the flag.
        /// </summary>
        internal static void Run(GMT4000Window.DataSet dataSet, bool toList) { dataSet.ElementToList = toList; }
        
        internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(GMT4000Window.DataSet dataSet, bool toList) { Run(dataSet, toList); }
    }
}
