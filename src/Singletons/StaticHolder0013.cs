namespace Singletons {
    
    
    internal sealed class StaticHolder0013 {
        
        /// <summary>
        /// The text of the box for a folder the copy may not write to.
        /// </summary>
        internal static string Call() { return System4000.Properties.Language.Fehler_Keine_Schreibrechte_in_den_Ordner; }
    }
}
