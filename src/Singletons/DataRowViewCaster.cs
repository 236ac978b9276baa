/*
 * Casts an object to DataRowView and throws InvalidCastException on a mismatched type.
 */
namespace Singletons {
    using System.Data;
    
    
    internal sealed class DataRowViewCaster {
        
        internal static DataRowView Cast(object value) {
            return ((DataRowView)(value));
        }
    }
}
