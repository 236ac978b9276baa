namespace Singletons {
    using System.Windows.Controls.Primitives;
    
    
    internal sealed class HistoryPanel {
        
        /// <summary>
        /// Selects the row at the index (-1: none).
        /// </summary>
        internal static void Invoke(Selector grid, int index) { grid.SelectedIndex = index; }
    }
}
