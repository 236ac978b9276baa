namespace Singletons {
    using System4000;
    using SYLELIA.System4000;
    
    
    internal sealed class SingletonHolder1167 {
        
        internal static OperationEnum Get(GMT4000Window.DataSet dataSet) { return dataSet.Operation; }
    }
}
