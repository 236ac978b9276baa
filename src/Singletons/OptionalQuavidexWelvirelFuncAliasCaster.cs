namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class OptionalQuavidexWelvirelFuncAliasCaster {
        
        /// <summary>
        /// Returns null both for null input and for any other type.
        /// </summary>
        internal static TKDIMTFuncAlias AsQuavidexWelvirelFuncAlias(object value) {
            return (value as TKDIMTFuncAlias);
        }
    }
}
