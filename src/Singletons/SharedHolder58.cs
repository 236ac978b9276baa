namespace Singletons {
    
    
    internal sealed class SharedHolder58 {
        
        /// <summary>
        /// The text of the box for a failed copy: the general error text.
        /// </summary>
        internal static string Call() { return System4000.Properties.Resources.GeneralError; }
    }
}
