namespace Singletons {
    using System.Windows;
    
    
    internal sealed class SingletonHolder0736 {
        
        internal static void Call(ref Point point, double x, double y) { point = new Point(x, y); }
    }
}
