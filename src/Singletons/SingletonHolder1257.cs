namespace Singletons {
    using System4000;
    
    
    internal sealed class SingletonHolder1257 {
        
        /// <summary>
        /// The protocol's name.
        /// </summary>
        internal static string Invoke(ProtocolProvider provider) { return provider.ToString(); }
        
        internal static string Get(ProtocolProvider provider) { return Invoke(provider); }
    }
}
