namespace Singletons {
    using System4000;
    
    
    internal sealed class SingletonHolder1315 {
        
        /// <summary>
        /// The variant's model name (the name its settings are looked up by).
        /// </summary>
        internal static string Invoke(VarianteProvider variante) { return variante.ModelName; }
        
        internal static string Call(VarianteProvider variante) { return Invoke(variante); }
    }
}
