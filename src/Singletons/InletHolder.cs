namespace Singletons {
    using System.Windows.Controls;
    
    
    internal sealed class InletHolder {
        
        /// <summary>
        /// Selects the row and brings it into view.
        /// </summary>
        internal static void Call(DataGrid grid, int index) { grid.SelectedIndex = index; if (grid.SelectedItem != null) grid.ScrollIntoView(grid.SelectedItem); }
    }
}
