namespace Singletons {
    using System.Windows.Controls;
    
    
    internal sealed class SingletonHolder0756 {
        
        /// <summary>
        /// Sets a check box's state.
        /// </summary>
        internal static void Invoke(CheckBox checkBox, bool? isChecked) { checkBox.IsChecked = isChecked; }
    }
}
