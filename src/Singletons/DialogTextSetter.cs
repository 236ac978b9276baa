namespace Singletons {
    using Microsoft.Win32;
    
    
    internal sealed class DialogTextSetter {
        
        /// <summary>
        /// The dialog's file type filter.
        /// </summary>
        internal static void Invoke(FileDialog dialog, string filter) { dialog.Filter = filter; }
    }
}
