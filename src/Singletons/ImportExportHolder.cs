namespace Singletons {
    using Controls;
    using System.Collections.Generic;
    using SYLELIA.System4000;
    
    
    internal sealed class ImportExportHolder {
        
        /// <summary>
        /// Imports the inputs read from the files into the logic view.
        /// </summary>
        internal static void Invoke(WELVIRELImportExport importExport, List<QUAVIDEXObjText> inputs, bool clearAll) { importExport.WELVIRELImportInputsfromcsv(inputs, clearAll); }
    }
}
