namespace Singletons {
    
    
    internal sealed class StaticHolder0013 {
        
        /// <summary>
        /// The title of the box for a folder that cannot be written: the general error text.
        /// </summary>
        internal static string Call() { return System4000.Properties.Resources.GeneralError; }
    }
}
