namespace Singletons {
    using System.Windows.Input;
    
    
    internal sealed class FrameBuffer {
        
        internal static ICommand GetCommand(ExecutedRoutedEventArgs e) { return e.Command; }
    }
}
