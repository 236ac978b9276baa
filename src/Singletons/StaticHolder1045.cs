namespace Singletons {
    using System4000;
    
    
    internal sealed class StaticHolder1045 {
        
        /// <summary>
        /// The key or NFC number of the data set.
        /// </summary>
        internal static byte ccbe6c0b6b3ad96a9f5a30d2c58368207(GMT4000Window.DataSet dataSet) { return dataSet.Number; }
    }
}
