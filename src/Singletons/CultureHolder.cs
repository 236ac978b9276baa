namespace Singletons {
    using System;
    
    
    internal sealed class CultureHolder {
        
        /// <summary>
        /// The line break the program's message texts are joined with.
        /// </summary>
        internal static string Call() { return Environment.NewLine; }
        
        internal static string Invoke() { return Environment.NewLine; }
    }
}
