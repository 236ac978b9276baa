namespace Singletons {
    using Controls;
    using SYLELIA.System4000;
    
    
    internal sealed class StaticHolder0113 {
        
        /// <summary>
        /// The global variable element of a function alias.
        /// </summary>
        internal static GlobVarElement Invoke(TKDIMTFuncAlias alias) { return new GlobVarElement(alias); }
    }
}
