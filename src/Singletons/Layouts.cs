namespace Singletons {
    using System.Windows.Controls;
    
    
    internal sealed class Layouts {
        
        internal static int Invoke(ItemCollection items, object item) { return items.IndexOf(item); }
    }
}
