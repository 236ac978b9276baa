namespace Singletons {
    
    
    internal sealed class StaticHolder0546 {
        
        internal static void Invoke(Controls.LogicElement element, int functionCode) { element.FunctionCodeNumber = functionCode; }
    }
}
