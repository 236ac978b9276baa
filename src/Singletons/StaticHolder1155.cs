namespace Singletons {
    using System.Windows.Input;
    
    
    internal sealed class StaticHolder1155 {
        
        internal static void Invoke(CanExecuteRoutedEventArgs e, bool canExecute) { e.CanExecute = canExecute; }
        
        internal static void Run(CanExecuteRoutedEventArgs e, bool canExecute) { Invoke(e, canExecute); }
        
        internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(CanExecuteRoutedEventArgs e, bool canExecute) { Invoke(e, canExecute); }
    }
}
