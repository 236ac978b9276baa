namespace Singletons {
    
    
    internal sealed class FlagConnectorNoJump {
        
        internal static void Invoke(Controls.LogicElement element, object input) { element.Input7 = input; }
    }
}
