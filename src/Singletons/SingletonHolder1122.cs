namespace Singletons {
    using System4000;
    using SYLELIA.System4000;
    
    
    internal sealed class SingletonHolder1122 {
        
        /// <summary>
        /// Sets a data set's operation.
        /// </summary>
        internal static void Invoke(GMT4000Window.DataSet dataSet, OperationEnum operation) { dataSet.Operation = operation; }
    }
}
