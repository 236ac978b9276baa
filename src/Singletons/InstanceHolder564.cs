namespace Singletons {
    using System.Windows.Controls;
    
    
    internal sealed class InstanceHolder564 {
        
        internal static void Invoke(TextBlock textBlock, string text) { textBlock.Text = text; }
        
        internal static void Run(TextBlock textBlock, string text) { Invoke(textBlock, text); }
        
        internal static void Apply(TextBlock textBlock, string text) { Invoke(textBlock, text); }
    }
}
