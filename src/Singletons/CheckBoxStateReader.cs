namespace Singletons {
    using System.Windows.Controls.Primitives;
    
    
    internal sealed class CheckBoxStateReader {
        
        internal static bool? Invoke(ToggleButton button) { return button.IsChecked; }
        
        internal static bool? Apply(ToggleButton button) { return Invoke(button); }
    }
}
