namespace Singletons {
    using System4000;
    
    
    internal sealed class ComponentInitializer {
        
        /// <summary>
        /// Loads the page's markup.
        /// </summary>
        internal static void Invoke(Page1_1_3 page) { page.InitializeComponent(); }
    }
}
