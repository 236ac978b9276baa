namespace Singletons {
    
    
    internal sealed class SingletonHolder922 {
        
        internal static string Invoke() { return System4000.Properties.Language.Möchten_Sie_die_Daten_zusätzlich_an_SYLELIA_senden; }
    }
}
