namespace Singletons {
    using System.Windows.Controls;
    
    
    internal sealed class RenderRoot {
        
        /// <summary>
        /// Sets a check box's state.
        /// </summary>
        internal static void Apply(CheckBox checkBox, bool isChecked) { checkBox.IsChecked = isChecked; }
        
internal static void ApplyChecked(CheckBox checkBox, bool isChecked) { Apply(checkBox, isChecked); }
    }
}
