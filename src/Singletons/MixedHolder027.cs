namespace Singletons {
    using System.Windows;
    
    
    internal sealed class MixedHolder027 {
        
        /// <summary>
        /// Sets the element's DataContext.
        /// </summary>
        internal static void Invoke(FrameworkElement element, object dataContext) { element.DataContext = dataContext; }
        
        internal static void c9dc57f1eada42d8ddc24cb384e491d28(FrameworkElement element, object dataContext) { Invoke(element, dataContext); }
    }
}
