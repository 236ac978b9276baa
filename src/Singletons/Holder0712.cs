namespace Singletons {
    using System4000;
    
    
    internal sealed class Holder0712 {
        
        /// <summary>
        /// A data set's function kind (special function, FBF function, event).
        /// </summary>
        internal static GMT4000Window.e_DATASETFUNCTION Get(GMT4000Window.DataSet dataSet) { return dataSet.DataSetFunction; }
        
internal static GMT4000Window.e_DATASETFUNCTION Invoke(GMT4000Window.DataSet dataSet) { return Get(dataSet); }
    }
}
