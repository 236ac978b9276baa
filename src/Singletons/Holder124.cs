namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class Holder124 {
        
        /// <summary>
        /// A WELVIREL interrupt's type.
        /// </summary>
        internal static eInterruptType Get(TKDIMTInterrupt interrupt) { return interrupt.LogicType; }
        
        internal static eInterruptType Invoke(TKDIMTInterrupt interrupt) { return Get(interrupt); }
    }
}
