namespace Singletons {
    using System.Windows.Controls.Primitives;
    
    
    internal sealed class SingletonHolder0756 {
        
        internal static void Invoke(ToggleButton button, bool? isChecked) { button.IsChecked = isChecked; }
    }
}
