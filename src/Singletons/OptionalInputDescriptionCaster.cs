namespace Singletons {
    using Controls;
    
    
    internal sealed class OptionalInputDescriptionCaster {
        
        /// <summary>
        /// Returns null both for null input and for any other type.
        /// </summary>
        internal static InputDescription AsInputDescription(object value) {
            return (value as InputDescription);
        }
    }
}
