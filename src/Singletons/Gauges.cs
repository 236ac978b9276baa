namespace Singletons {
    
    
    internal sealed class Gauges {
        
        internal static void Invoke(Controls.LogicElement element, object input) { element.Input5 = input; }
    }
}
