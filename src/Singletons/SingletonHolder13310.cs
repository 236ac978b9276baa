namespace Singletons {
    using SYLELIA.System4000;
    using System4000;
    
    
    internal sealed class SingletonHolder13310 {
        
        internal static KonfigData_SEP Call(ConfigurationWindow window) { return window.SepConfig; }
    }
}
