namespace Singletons {
    using System.Windows.Input;
    
    
    internal sealed class CommandArgsReader {
        
        internal static ICommand GetCommand(CanExecuteRoutedEventArgs e) { return e.Command; }
    }
}
