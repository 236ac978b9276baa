namespace Singletons {
    using System4000;
    
    
    internal sealed class SingletonHolder1315 {
        
        internal static string Call(VarianteProvider variante) { return variante.ModelName; }
        
        internal static string Invoke(VarianteProvider variante) { return variante.ModelName; }
    }
}
