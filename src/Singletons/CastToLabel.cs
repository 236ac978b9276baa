namespace Singletons {
    using System.Windows.Controls;
    
    
    internal sealed class CastToLabel {
        
        /// <summary>
        /// Throws InvalidCastException if value is not this type; null passes through.
        /// </summary>
        internal static Label Cast(object value) {
            return ((Label)(value));
        }
    }
}
