namespace Singletons {
    using System.Windows;
    
    
    internal sealed class CastToWindow {
        
        /// <summary>
        /// Throws InvalidCastException if value is not this type; null passes through.
        /// </summary>
        internal static Window Cast(object value) {
            return ((Window)(value));
        }
    }
}
