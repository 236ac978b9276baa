namespace Singletons {
    using System.Collections;
    using System.Windows.Controls;
    
    
    internal sealed class AtlasHolder2 {
        
        /// <summary>
        /// The collection the control shows.
        /// </summary>
        internal static IEnumerable Invoke(ItemsControl control) { return control.ItemsSource; }
        
        internal static IEnumerable Get(ItemsControl control) { return Invoke(control); }
    }
}
