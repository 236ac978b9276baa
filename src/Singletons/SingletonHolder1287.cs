namespace Singletons {
    using Controls;
    using System.Collections.Generic;
    using SYLELIA.System4000;
    
    
    internal sealed class SingletonHolder1287 {
        
        /// <summary>
        /// The inputs of the logic view as records for the CSV export.
        /// </summary>
        internal static List<TKDIMTIn> Invoke(WELVIRELImportExport importExport) { return importExport.WELVIRELExportInputsToCSV(); }
    }
}
