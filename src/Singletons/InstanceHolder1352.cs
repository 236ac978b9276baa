namespace Singletons {
    using System4000;
    
    
    internal sealed class InstanceHolder1352 {
        
        /// <summary>
        /// Sets the data set the page edits.
        /// </summary>
        internal static void Invoke(Page1_1_3 page, GMT4000Window.DataSet dataSet) { page.DataSetItem_Forwad = dataSet; }
    }
}
