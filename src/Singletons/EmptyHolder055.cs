namespace Singletons {
    using Controls;
    using SYLELIA.System4000;
    
    
    internal sealed class EmptyHolder055 {
        
        /// <summary>
        /// The element's input.
        /// </summary>
        internal static TKDIMTIn Get(InputElement element) { return element.Input; }
        
        internal static TKDIMTIn Invoke(InputElement element) { return Get(element); }
        
        internal static TKDIMTIn Call(InputElement element) { return Get(element); }
    }
}
