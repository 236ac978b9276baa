/*
 * Returns the object as a WPF DataGridCell, or null when it is of another type.
 */
namespace Singletons {
    using System.Windows.Controls;
    
    
    internal sealed class DataGridCellCaster {
        
        internal static DataGridCell TryCast(object value) {
            return (value as DataGridCell);
        }
    }
}
