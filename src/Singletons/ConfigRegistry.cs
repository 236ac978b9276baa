namespace Singletons {
    using Controls;
    
    
    internal sealed class ConfigRegistry {
        
        /// <summary>
        /// The element's function id.
        /// </summary>
        internal static byte Invoke(LogicElement element) { return element.Type; }
        
        internal static byte Get(LogicElement element) { return Invoke(element); }
    }
}
