namespace Singletons {
    
    
    internal sealed class InstanceHolder04613 {
        
        internal static void Invoke(Controls.LogicElement element, object input) { element.Input6 = input; }
    }
}
