namespace Singletons {
    using Controls;
    using SYLELIA.System4000;
    
    
    internal sealed class InstanceHolder0012 {
        
        /// <summary>
        /// The macro configuration of a function alias.
        /// </summary>
        internal static MacroKonfig Invoke(TKDIMTFuncAlias alias) { return new MacroKonfig(alias); }
    }
}
