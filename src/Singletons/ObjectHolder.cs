namespace Singletons {
    
    
    internal sealed class ObjectHolder {
        
        /// <summary>
        /// No object: an input without a description compares equal to it, and a service command
        /// without a second parameter gets it.
        /// </summary>
        internal static readonly object Value = null;
    }
}
