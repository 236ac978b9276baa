namespace Singletons {
    using System4000;
    
    
    internal sealed class Vault {
        
        /// <summary>
        /// A protocol's ESPA input protocol code.
        /// </summary>
        internal static byte Invoke(ProtocolProvider provider) { return provider.EspaEingabeProtokoll; }
    }
}
