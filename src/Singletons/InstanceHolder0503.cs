namespace Singletons {
    using System4000;
    
    
    internal sealed class InstanceHolder0503 {
        
        internal static void Set(GMT4000Window.DataSet dataSet, bool show) { dataSet.ShowZentraleControl = show; }
    }
}
