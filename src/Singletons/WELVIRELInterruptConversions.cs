namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class WELVIRELInterruptConversions {
        
        /// <summary>
        /// Returns null both for null input and for any other type.
        /// </summary>
        internal static TKDIMTInterrupt TryCastToWELVIRELInterrupt(object value) {
            return (value as TKDIMTInterrupt);
        }
    }
}
