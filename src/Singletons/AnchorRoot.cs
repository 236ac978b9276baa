namespace Singletons {
    using System4000;
    
    
    internal sealed class AnchorRoot {
        
        internal static void Set(GMT4000Window.DataSet dataSet, bool show) { dataSet.ShowGruppeControl = show; }
    }
}
