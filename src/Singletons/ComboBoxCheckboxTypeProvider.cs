/*
 * Returns the runtime type handle of ComboBoxCheckbox, which it gets through typeof.
 */
namespace Singletons {
    using System;
    using Controls;
    
    
    internal sealed class ComboBoxCheckboxTypeProvider {
        
        internal static RuntimeTypeHandle GetTypeHandle() {
            return typeof(ComboBoxCheckbox).TypeHandle;
        }
    }
}
