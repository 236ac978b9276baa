namespace Singletons {
    
    
    internal sealed class InstanceHolder0538 {
        
        internal static string Invoke(UpdateService.ContactMessage message) { return message.kontakt; }
    }
}
