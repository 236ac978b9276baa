namespace Singletons {
    using System4000.Pages;
    
    
    internal sealed class StaticHolder0682 {
        
        /// <summary>
        /// Loads the page's markup.
        /// </summary>
        internal static void c9dc57f1eada42d8ddc24cb384e491d28(Page1_2_3 page) { page.InitializeComponent(); }
    }
}
