namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class SliderRoot {
        
        /// <summary>
        /// The input's device type.
        /// </summary>
        internal static void Invoke(TKDIMTIn input, DeviceType type) { input.SetTyp = type; }
        
        internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(TKDIMTIn input, DeviceType type) { Invoke(input, type); }
    }
}
