namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class NameResolver {
        
        /// <summary>
        /// An object's name.
        /// </summary>
        internal static string Get(TObjekt objekt) { return objekt.m_name; }
    }
}
