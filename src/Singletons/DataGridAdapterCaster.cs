/*
 * Returns the object as a DataGridAdapter, or null when it is of another type.
 */
namespace Singletons {
    using System4000;
    
    
    internal sealed class DataGridAdapterCaster {
        
        internal static DataGridAdapter TryCast(object value) {
            return (value as DataGridAdapter);
        }
    }
}
