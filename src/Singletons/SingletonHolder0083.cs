namespace Singletons {
    using System.Windows.Controls;
    
    
    internal sealed class SingletonHolder0083 {
        
        internal static object Invoke(ItemCollection items, int index) { return items[index]; }
    }
}
