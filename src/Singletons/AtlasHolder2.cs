namespace Singletons {
    using System.Collections;
    using System.Windows.Controls.Primitives;
    
    
    internal sealed class AtlasHolder2 {
        
        /// <summary>
        /// The rows selected in the grid.
        /// </summary>
        internal static IEnumerable Invoke(MultiSelector control) { return control.SelectedItems; }
        
        internal static IEnumerable Get(MultiSelector control) { return Invoke(control); }
    }
}
