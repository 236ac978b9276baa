namespace Singletons {
    using System.IO;
    
    
    internal sealed class InvoiceBuilder {
        
        /// <summary>
        /// True when the file exists.
        /// </summary>
        internal static bool Call(string path) { return File.Exists(path); }
    }
}
