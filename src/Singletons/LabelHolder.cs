namespace Singletons {
    
    
    internal sealed class LabelHolder {
        
        internal static void Apply(UpdateService.ContactMessage message, string text) { message.message = text; }
        
        internal static void Invoke(UpdateService.ContactMessage message, string text) { message.message = text; }
    }
}
