namespace Singletons {
    
    
    internal sealed class Holder0322 {
        
        internal static string Invoke() { return System4000.Properties.Language.Diagnosedaten_wurden_erfolgreich_kopiert_und_archiviert; }
    }
}
