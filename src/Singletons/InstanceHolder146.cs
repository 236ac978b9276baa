namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class InstanceHolder146 {
        
        /// <summary>
        /// A legend's id (AddWELVIRELLegend gives it).
        /// </summary>
        internal static string Get(TKDIMTLegend legend) { return legend.szLegendId; }
        
        internal static string Invoke(TKDIMTLegend legend) { return Get(legend); }
    }
}
