namespace Singletons {
    using Microsoft.VisualBasic.FileIO;
    
    
    internal sealed class SingletonHolder1099 {
        
        internal static void Call(string sourceFolder, string targetFolder) { FileSystem.CopyDirectory(sourceFolder, targetFolder); }
    }
}
