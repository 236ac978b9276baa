namespace Singletons {
    using System.Windows.Controls;
    
    
    internal sealed class SingletonHolder0406 {
        
        /// <summary>
        /// Whether the combo box has a selection.
        /// </summary>
        internal static bool Get(ComboBox comboBox) { return comboBox.SelectedItem != null; }
    }
}
