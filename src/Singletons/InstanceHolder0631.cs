namespace Singletons {
    
    
    internal sealed class InstanceHolder0631 {
        
        /// <summary>
        /// A text, its value and the closing line break joined.
        /// </summary>
        internal static string Invoke(string text, string value, string end) { return string.Concat(text, value, end); }
        
        internal static string Call(string text, string value, string end) { return Invoke(text, value, end); }
    }
}
