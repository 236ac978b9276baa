namespace Singletons {
    internal sealed class DispatchTable {
        
        /// <summary>
        /// The state's value; false when it has none.
        /// </summary>
        internal static bool Call(ref bool? state) { return state.GetValueOrDefault(); }
    }
}
