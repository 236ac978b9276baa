namespace Singletons {
    internal sealed class ServiceHolder1232 {
        
        /// <summary>
        /// Whether the state has a value.
        /// </summary>
        internal static bool Call(ref bool? state) { return state.HasValue; }
    }
}
