namespace Singletons {
    using System4000;
    using System4000.Pages;
    
    
    internal sealed class SingletonHolder0799 {
        
        /// <summary>
        /// The data set the page edits.
        /// </summary>
        internal static GMT4000Window.DataSet c9dc57f1eada42d8ddc24cb384e491d28(Page1_2_3 page) { return page.DataSetItem_Forwad; }
    }
}
