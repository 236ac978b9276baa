namespace Singletons {
    
    
    internal sealed class SingletonHolder0927 {
        
        /// <summary>
        /// The caption of an error box: the general error text.
        /// </summary>
        internal static string Call() { return System4000.Properties.Resources.GeneralError; }
        
        internal static string Invoke() { return System4000.Properties.Resources.GeneralError; }
    }
}
