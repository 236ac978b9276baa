namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class EnumValueProvider {
        
        /// <summary>
        /// The input's device type.
        /// </summary>
        internal static DeviceType Get(TKDIMTIn input) { return input.GetTyp(); }
        
        internal static DeviceType Invoke(TKDIMTIn input) { return Get(input); }
        
        internal static DeviceType Call(TKDIMTIn input) { return Get(input); }
    }
}
