namespace Singletons {
    
    
    internal sealed class InputConnectorNoJump {
        
        internal static void Invoke(Controls.LogicElement element, object input) { element.Input1 = input; }
    }
}
