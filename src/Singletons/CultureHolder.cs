namespace Singletons {
    using System;
    
    
    internal sealed class CultureHolder {
        
        /// <summary>
        /// A line break.
        /// </summary>
        internal static string Invoke() { return Environment.NewLine; }
        
        internal static string Call() { return Invoke(); }
    }
}
