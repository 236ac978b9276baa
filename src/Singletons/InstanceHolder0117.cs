namespace Singletons {
    using Controls;
    using SYLELIA.System4000;
    
    
    internal sealed class InstanceHolder0117 {
        
        /// <summary>
        /// Imports the functions of the table from CSV.
        /// </summary>
        internal static void Invoke(WELVIRELImportExport importExport, eTableIndexMacro table) { importExport.WELVIRELImportFunctionFromCSV(table); }
    }
}
