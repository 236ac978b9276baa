namespace Singletons {
    
    
    internal sealed class NumericUpDownCaster {
        
        internal static Controls.NumericUpDown CastToNumericUpDown(object value) { return (Controls.NumericUpDown)value; }
    }
}
