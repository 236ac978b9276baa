namespace Singletons {
    using System.Windows.Controls;
    
    
    internal sealed class Layouts {
        
        /// <summary>
        /// Position of the item in the list (-1 when absent).
        /// </summary>
        internal static int Invoke(ItemCollection items, object item) { return items.IndexOf(item); }
    }
}
