namespace Singletons {
    using System4000;
    using System4000.Pages;
    
    
    internal sealed class ServiceHolder1292 {
        
        /// <summary>
        /// Sets the data set the page edits.
        /// </summary>
        internal static void c9dc57f1eada42d8ddc24cb384e491d28(Page1_2_3 page, GMT4000Window.DataSet dataSet) { page.DataSetItem_Forwad = dataSet; }
    }
}
