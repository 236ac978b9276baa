namespace Singletons {
    using Controls;
    
    
    internal sealed class StaticHolder0806 {
        
        /// <summary>
        /// Sets a numeric box's value.
        /// </summary>
        internal static void Invoke(NumericUpDown numeric, int value) { numeric.Value = value.ToString(); }
        
internal static void ApplyValue(NumericUpDown numeric, int value) { Invoke(numeric, value); }
    }
}
