namespace Singletons {
    using System.Windows.Controls.Primitives;
    
    
    internal sealed class SingletonHolder0756 {
        
        /// <summary>
        /// Sets a check box's state.
        /// </summary>
        internal static void Invoke(ToggleButton checkBox, bool? isChecked) { checkBox.IsChecked = isChecked; }
    }
}
