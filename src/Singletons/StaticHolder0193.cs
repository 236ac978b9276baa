namespace Singletons {
    
    
    internal sealed class StaticHolder0193 {
        
        internal static void Invoke(Controls.LogicElement element, object input) { element.Input4 = input; }
    }
}
