namespace Singletons {
    using System.Windows.Input;
    
    
    internal sealed class InstanceHolder12217 {
        
        internal static string GetCommandName(ICommand command) { return ((RoutedCommand)command).Name; }
        
        internal static string Call(object value) { return value.ToString(); }
        
        internal static string Apply(object value) { return value.ToString(); }
        
        internal static string Invoke(object value) { return value.ToString(); }
        
        internal static string Get(object value) { return value.ToString(); }
        
        internal static string ccbe6c0b6b3ad96a9f5a30d2c58368207(object value) { return value.ToString(); }
    }
}
