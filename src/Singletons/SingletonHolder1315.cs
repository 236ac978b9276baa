namespace Singletons {
    using System4000;
    
    
    internal sealed class SingletonHolder1315 {
        
        /// <summary>
        /// A manufacturer's (protocol variant's) name.
        /// </summary>
        internal static string Call(VarianteProvider variante) { return variante.ModelName; }
        
        internal static string Invoke(VarianteProvider variante) { return Call(variante); }
    }
}
