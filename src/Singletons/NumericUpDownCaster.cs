namespace Singletons {
    using Controls;
    
    
    internal sealed class NumericUpDownCaster {
        
        /// <summary>
        /// Throws InvalidCastException if value is not this type; null passes through.
        /// </summary>
        internal static NumericUpDown CastToNumericUpDown(object value) {
            return ((NumericUpDown)(value));
        }
    }
}
