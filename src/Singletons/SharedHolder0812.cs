namespace Singletons {
    using System.Windows.Input;
    
    
    internal sealed class SharedHolder0812 {
        
        /// <summary>
        /// Adds the binding; returns its index in the collection.
        /// </summary>
        internal static int Run(CommandBindingCollection bindings, CommandBinding binding) { return bindings.Add(binding); }
        
        internal static int ccbe6c0b6b3ad96a9f5a30d2c58368207(CommandBindingCollection bindings, CommandBinding binding) { return Run(bindings, binding); }
    }
}
