namespace Singletons {
    using Controls;
    using SYLELIA.System4000;
    
    
    internal sealed class InstanceHolder0182 {
        
        /// <summary>
        /// The input as an element of the logic view.
        /// </summary>
        internal static InputElement Call(TKDIMTIn input) { return new InputElement(input); }
        
        internal static InputElement Invoke(TKDIMTIn input) { return Call(input); }
        
        internal static InputElement c9dc57f1eada42d8ddc24cb384e491d28(TKDIMTIn input) { return Call(input); }
    }
}
