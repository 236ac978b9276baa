namespace Singletons {
    using System.Windows.Controls;
    
    
    internal sealed class CastToCheckBox {
        
        /// <summary>
        /// Throws InvalidCastException if value is not this type; null passes through.
        /// </summary>
        internal static CheckBox Cast(object value) {
            return ((CheckBox)(value));
        }
    }
}
