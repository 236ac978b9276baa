namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class InstanceHolder0986 {
        
        /// <summary>
        /// The input's flags.
        /// </summary>
        internal static void Invoke(TKDIMTIn input, eInFlags flags) { input.m_InFlags = flags; }
    }
}
