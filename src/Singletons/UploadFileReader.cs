namespace Singletons {
    
    
    internal sealed class UploadFileReader {
        
        internal static string Invoke(UpdateService.UploadFile file) { return file.fileDataBase64; }
    }
}
