namespace Singletons {
    using System.Windows.Forms;
    
    
    internal sealed class InstanceHolder0198 {
        
        internal static DialogResult Invoke(FolderBrowserDialog dialog) { return dialog.ShowDialog(); }
    }
}
