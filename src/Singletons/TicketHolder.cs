namespace Singletons {
    using System4000;
    
    
    internal sealed class TicketHolder {
        
        /// <summary>
        /// Whether the preview shows another device.
        /// </summary>
        internal static void Call(ConfigurationWindow window, bool preview) { window.PreviewOtherDevice = preview; }
    }
}
