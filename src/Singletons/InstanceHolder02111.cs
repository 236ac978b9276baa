namespace Singletons {
    using Controls;
    using SYLELIA.System4000;
    
    
    internal sealed class InstanceHolder02111 {
        
        /// <summary>
        /// The name connection of a function alias.
        /// </summary>
        internal static FuncAliasNameConnect Invoke(TKDIMTFuncAlias alias) { return new FuncAliasNameConnect(alias); }
    }
}
