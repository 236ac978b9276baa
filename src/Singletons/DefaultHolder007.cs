namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class DefaultHolder007 {
        
        /// <summary>
        /// A settings record of the protocol with its default settings block.
        /// </summary>
        internal static QUAVIDEXAppKonfig Call(ExtProtEnum protocol) { return new QUAVIDEXAppKonfig(protocol); }
    }
}
