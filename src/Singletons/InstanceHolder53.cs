namespace Singletons {
    
    
    internal sealed class InstanceHolder53 {
        
        internal static void Apply(UpdateService.UploadFile file, string fileName) { file.filename = fileName; }
    }
}
