namespace Singletons {
    
    
    internal sealed class RegistryOmicron {
        
        /// <summary>
        /// A value as text, so that two values compare by their text.
        /// </summary>
        internal static string Get(object value) { return System.Convert.ToString(value); }
    }
}
