namespace Singletons {
    using System.Windows;
    using System.Windows.Input;
    
    
    internal sealed class CommandBindingsOwner {
        
        internal static CommandBindingCollection Invoke(UIElement element) { return element.CommandBindings; }
        
        internal static CommandBindingCollection c9dc57f1eada42d8ddc24cb384e491d28(UIElement element) { return Invoke(element); }
    }
}
