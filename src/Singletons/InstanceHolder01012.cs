namespace Singletons {
    using System.Windows.Forms;
    
    
    internal sealed class InstanceHolder01012 {
        
        internal static FolderBrowserDialog Call() { return new FolderBrowserDialog(); }
    }
}
