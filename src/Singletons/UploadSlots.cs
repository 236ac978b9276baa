namespace Singletons {
    internal sealed class UploadSlots {
        
        /// <summary>
        /// True only for a checked state; unchecked and indeterminate give false.
        /// </summary>
        internal static bool Call(ref bool? state) { return state.GetValueOrDefault(); }
    }
}
