namespace Singletons {
    using System.Collections;
    
    
    internal sealed class MenuRoot {
        
        /// <summary>
        /// The entries (name, display text) of an enum displayer.
        /// </summary>
        internal static IEnumerable Get(IEnumerable displayer) { return displayer; }
    }
}
