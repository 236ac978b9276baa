namespace Singletons {
    
    
    internal sealed class StaticHolder0483 {
        
        internal static string Invoke(UpdateService.UploadFile file) { return file.filename; }
    }
}
