namespace Singletons {
    
    
    internal sealed class InstanceHolder07913 {
        
        internal static void Invoke(Controls.LogicElement element, object input) { element.Input8 = input; }
    }
}
