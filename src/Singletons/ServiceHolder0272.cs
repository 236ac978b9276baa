namespace Singletons {
    using SYLELIA.System4000;
    using System4000;
    
    
    internal sealed class ServiceHolder0272 {
        
        internal static void Call(ConfigurationWindow window, KonfigData_BAFF settings) { window.BaffConfig = settings; }
    }
}
