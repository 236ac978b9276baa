namespace Singletons {
    using System4000;
    
    
    internal sealed class StaticHolder1045 {
        
        /// <summary>
        /// A keyboard data set's number (the key or LED it belongs to).
        /// </summary>
        internal static byte Get(GMT4000Window.DataSet dataSet) { return dataSet.Number; }
        
        internal static byte Invoke(GMT4000Window.DataSet dataSet) { return Get(dataSet); }
        
        internal static byte ccbe6c0b6b3ad96a9f5a30d2c58368207(GMT4000Window.DataSet dataSet) { return Get(dataSet); }
    }
}
