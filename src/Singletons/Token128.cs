namespace Singletons {
    using System4000.Properties;
    
    
    internal sealed class Token128 {
        
        /// <summary>
        /// The object text of the central unit.
        /// </summary>
        internal static string Invoke() { return Resources.ObjectTextZentrale; }
    }
}
