namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class DefaultHolder007 {
        
        /// <summary>
        /// A settings record holding the default settings block of the protocol.
        /// </summary>
        internal static QUAVIDEXAppKonfig Call(ExtProtEnum protocol) { return System4000.ConfigurationWindow.GetAppKonfig(protocol); }
    }
}
