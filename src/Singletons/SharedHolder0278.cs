namespace Singletons {
    using SYLELIA.System4000;
    using System4000;
    
    
    internal sealed class SharedHolder0278 {
        
        internal static KonfigData_PRINTER Call(ConfigurationWindow window) { return window.PrinterConfig; }
    }
}
