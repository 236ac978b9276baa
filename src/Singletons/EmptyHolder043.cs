namespace Singletons {
    using System4000;
    using SYLELIA.System4000;
    
    
    internal sealed class EmptyHolder043 {
        
        /// <summary>
        /// The control condition of the data set the page edits.
        /// </summary>
        internal static ControlConditionEnum Run(GMT4000Window.DataSet dataSet) { return dataSet.ControlCondition; }
    }
}
