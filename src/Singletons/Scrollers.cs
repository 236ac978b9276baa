namespace Singletons {
    using SYLELIA.System4000;
    using System4000;
    
    
    internal sealed class Scrollers {
        
        internal static ElementText c9dc57f1eada42d8ddc24cb384e491d28(codesEnum code, DeviceType type, byte panel, uint zone, ushort detector, string text) { return new ElementText(code, type, panel, zone, detector, text); }
    }
}
