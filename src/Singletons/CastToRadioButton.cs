namespace Singletons {
    using System.Windows.Controls;
    
    
    internal sealed class CastToRadioButton {
        
        /// <summary>
        /// Throws InvalidCastException if value is not this type; null passes through.
        /// </summary>
        internal static RadioButton Cast(object value) {
            return ((RadioButton)(value));
        }
    }
}
