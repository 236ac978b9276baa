namespace Singletons {
    
    
    internal sealed class RegistryNuFive {
        
        internal static string Invoke() { return System4000.Properties.Language.Diagnosedaten_wurden_erfolgreich_gesendet; }
    }
}
