namespace Singletons {
    using System.Windows.Data;
    
    
    internal sealed class Hints {
        
        /// <summary>
        /// The grid's placeholder for a new row.
        /// </summary>
        internal static object Items { get { return CollectionView.NewItemPlaceholder; } }
    }
}
