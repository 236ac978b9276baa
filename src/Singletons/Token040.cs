namespace Singletons {
    using SYLELIA.System4000;
    using System4000;
    
    
    internal sealed class Token040 {
        
        internal static void Call(ConfigurationWindow window, KonfigData_SEP settings) { window.SepConfig = settings; }
    }
}
