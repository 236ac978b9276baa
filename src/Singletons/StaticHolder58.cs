namespace Singletons {
    
    
    internal sealed class StaticHolder58 {
        
        internal static void Apply(UpdateService.UploadFile file, string content) { file.fileDataBase64 = content; }
    }
}
