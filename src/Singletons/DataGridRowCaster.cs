/*
 * Returns the object as a WPF DataGridRow, or null when it is of another type.
 */
namespace Singletons {
    using System.Windows.Controls;
    
    
    internal sealed class DataGridRowCaster {
        
        internal static DataGridRow TryCast(object value) {
            return (value as DataGridRow);
        }
    }
}
