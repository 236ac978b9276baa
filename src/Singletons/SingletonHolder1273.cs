namespace Singletons {
    using System;
    
    
    internal sealed class SingletonHolder1273 {
        
        /// <summary>
        /// The folder the folder dialog starts in: the user's documents.
        /// </summary>
        internal static string Call() { return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments); }
    }
}
