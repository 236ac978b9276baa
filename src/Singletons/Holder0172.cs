namespace Singletons {
    using SYLELIA.System4000;
    using System.Collections.Generic;
    
    
    internal sealed class Holder0172 {
        
        /// <summary>
        /// True when the input is one of the inputs.
        /// </summary>
        internal static bool Invoke(List<TKDIMTIn> inputs, TKDIMTIn input) { return inputs.Contains(input); }
    }
}
