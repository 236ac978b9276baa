namespace Singletons {
    using System4000;
    
    
    internal sealed class DataSetFunctionReader {
        
        /// <summary>
        /// Whether a data set belongs to a key or an NFC tag.
        /// </summary>
        internal static GMT4000Window.e_FUNCTIONTYP Get(GMT4000Window.DataSet dataSet) { return dataSet.FunctionTyp; }
    }
}
