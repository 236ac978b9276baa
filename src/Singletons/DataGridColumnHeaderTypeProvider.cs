/*
 * Returns the runtime type handle of the WPF DataGridColumnHeader primitive, which it gets through
 * typeof.
 */
namespace Singletons {
    using System;
    using System.Windows.Controls.Primitives;
    
    
    internal sealed class DataGridColumnHeaderTypeProvider {
        
        internal static RuntimeTypeHandle GetTypeHandle() {
            return typeof(DataGridColumnHeader).TypeHandle;
        }
    }
}
