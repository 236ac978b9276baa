namespace Singletons {
    using System.Windows.Forms;
    
    
    internal sealed class SingletonHolder1015 {
        
        internal static string Invoke(FolderBrowserDialog dialog) { return dialog.SelectedPath; }
    }
}
