namespace Singletons {
    using System.Collections.Generic;
    using System4000;
    
    
    internal sealed class InstanceHolder01310 {
        
        /// <summary>
        /// The manufacturers (protocol variants) with their protocols.
        /// </summary>
        internal static Dictionary<VarianteProvider, List<ProtocolProvider>> Invoke() { return GlobalViewHelpClass.GetHerstellerList(); }
        
internal static Dictionary<VarianteProvider, List<ProtocolProvider>> Get() { return Invoke(); }
    }
}
