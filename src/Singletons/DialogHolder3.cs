namespace Singletons {
    
    
    internal sealed class DialogHolder3 {
        
        internal static void Invoke(Controls.LogicElement element, object input) { element.Input3 = input; }
    }
}
