namespace Singletons {
    using System.Windows;
    
    
    internal sealed class InstanceHolder0262 {
        
        internal static double Call(ref Point point) { return point.Y; }
    }
}
