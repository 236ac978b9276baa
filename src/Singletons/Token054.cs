namespace Singletons {
    using System4000;
    using SYLELIA.System4000;
    
    
    internal sealed class Token054 {
        
        internal static void Invoke(GMT4000Window.DataSet dataSet, OperationEnum_NF operation) { dataSet.Operation_NF = operation; }
    }
}
