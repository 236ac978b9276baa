namespace Singletons {
    
    
    internal sealed class ErrorFactory {
        
        /// <summary>
        /// The text with the value put into its placeholder.
        /// </summary>
        internal static string Call(string format, object value) { return string.Format(format, value); }
        
        internal static string Invoke(string format, object value) { return Call(format, value); }
    }
}
