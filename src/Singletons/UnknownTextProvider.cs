namespace Singletons {
    
    
    internal sealed class UnknownTextProvider {
        
        internal static string Invoke() { return System4000.Properties.Language.Fehler_beim_senden_des_Feedbacks; }
    }
}
