namespace Singletons {
    using System.Windows.Controls;
    
    
    internal sealed class StaticHolder1302 {
        
        internal static void Call(ItemCollection items, int index, object item) { items.Insert(index, item); }
    }
}
