namespace Singletons {
    using Microsoft.Win32;
    
    
    internal sealed class UnsetPlaceholder {
        
        /// <summary>
        /// The file type the dialog starts with.
        /// </summary>
        internal static void Invoke(FileDialog dialog, int index) { dialog.FilterIndex = index; }
    }
}
