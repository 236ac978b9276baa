namespace Singletons {
    using System.Windows.Controls;
    
    
    internal sealed class ComboSelectionReader {
        
        /// <summary>
        /// A combo box's selected item.
        /// </summary>
        internal static object Get(ComboBox comboBox) { return comboBox.SelectedItem; }
    }
}
