namespace Singletons {
    using System.Windows.Forms;
    
    
    internal sealed class InstanceHolder0868 {
        
        internal static void Invoke(FolderBrowserDialog dialog, string path) { dialog.SelectedPath = path; }
    }
}
