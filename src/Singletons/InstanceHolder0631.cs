namespace Singletons {
    using System;
    
    
    internal sealed class InstanceHolder0631 {
        
        /// <summary>
        /// A text with a value filled in.
        /// </summary>
        internal static string Invoke(string format, string value, IFormatProvider culture) { return string.Format(culture, format, value); }
    }
}
