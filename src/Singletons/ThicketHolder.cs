namespace Singletons {
    
    
    internal sealed class ThicketHolder {
        
        internal static void Apply(UpdateService.ContactMessage message, string contact) { message.kontakt = contact; }
        
        internal static void Invoke(UpdateService.ContactMessage message, string contact) { message.kontakt = contact; }
    }
}
