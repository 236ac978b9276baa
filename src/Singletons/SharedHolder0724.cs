namespace Singletons {
    using System4000;
    
    
    internal sealed class SharedHolder0724 {
        
        internal static void Set(GMT4000Window.DataSet dataSet, bool show) { dataSet.ShowMelderControl = show; }
    }
}
