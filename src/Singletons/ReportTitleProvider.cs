namespace Singletons {
    
    
    internal sealed class ReportTitleProvider {
        
        internal static string Invoke() { return System4000.Properties.Language.Feedback_wurden_erfolgreich_gesendet; }
    }
}
