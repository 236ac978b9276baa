namespace Singletons {
    
    
    internal sealed class SingletonHolder0519 {
        
        internal static string Apply(UpdateService.TicketResponse response) { return response?.ticket; }
    }
}
