namespace Singletons {
    using System.Collections;
    using System.Windows.Controls;
    
    
    internal sealed class AtlasHolder2 {
        
        internal static IList Get(DataGrid dataGrid) { return dataGrid.SelectedItems; }
        
        internal static IList Invoke(DataGrid dataGrid) { return dataGrid.SelectedItems; }
    }
}
