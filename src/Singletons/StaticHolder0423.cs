namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class StaticHolder0423 {
        
        /// <summary>
        /// A WELVIREL function alias's type byte.
        /// </summary>
        internal static byte Get(TKDIMTFuncAlias alias) { return alias.ValueFunctionType; }
        
        internal static byte Invoke(TKDIMTFuncAlias alias) { return Get(alias); }
    }
}
