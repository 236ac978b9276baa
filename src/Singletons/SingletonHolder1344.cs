namespace Singletons {
    
    
    internal sealed class SingletonHolder1344 {
        
        internal static string Invoke(UpdateService.ContactMessage message) { return message.message; }
    }
}
