namespace Singletons {
    using System.Windows.Controls.Primitives;
    
    
    internal sealed class RenderRoot {
        
        /// <summary>
        /// Sets a check box's state.
        /// </summary>
        internal static void Apply(ToggleButton checkBox, bool isChecked) { checkBox.IsChecked = isChecked; }

        /// <summary>
        /// Locks or frees a window's input.
        /// </summary>
        internal static void Invoke(System.Windows.Window window, bool enabled) { window.IsEnabled = enabled; }
        
internal static void ApplyChecked(ToggleButton checkBox, bool isChecked) { Apply(checkBox, isChecked); }
        
        internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(ToggleButton checkBox, bool isChecked) { Apply(checkBox, isChecked); }
    }
}
