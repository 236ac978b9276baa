namespace Singletons {
    using SYLELIA.System4000;
    using System4000;
    
    
    internal sealed class InstanceHolder07013 {
        
        internal static void Call(ConfigurationWindow window, KonfigData_PRINTER settings) { window.PrinterConfig = settings; }
    }
}
