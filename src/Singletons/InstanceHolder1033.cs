namespace Singletons {
    using System.Windows;
    
    
    internal sealed class InstanceHolder1033 {
        
        internal static double Call(ref Point point) { return point.X; }
    }
}
