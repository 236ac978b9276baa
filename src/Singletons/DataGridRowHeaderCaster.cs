/*
 * Returns the object as a WPF DataGridRowHeader primitive, or null when it is of another type.
 */
namespace Singletons {
    using System.Windows.Controls.Primitives;
    
    
    internal sealed class DataGridRowHeaderCaster {
        
        internal static DataGridRowHeader TryCast(object value) {
            return (value as DataGridRowHeader);
        }
    }
}
