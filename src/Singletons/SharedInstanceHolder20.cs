namespace Singletons {
    using System4000;
    
    
    internal sealed class SharedInstanceHolder20 {
        
        /// <summary>
        /// The data set the page edits.
        /// </summary>
        internal static GMT4000Window.DataSet Invoke(Page1_1_3 page) { return page.DataSetItem_Forwad; }
    }
}
