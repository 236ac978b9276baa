namespace Singletons {
    
    
    internal sealed class ServiceHolder038 {
        
        internal static string Invoke() { return System4000.Properties.Language.Fehler_beim_senden_der_Diagnosedaten; }
    }
}
