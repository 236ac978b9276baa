namespace Singletons {
    using System.Windows.Controls;
    
    
    internal sealed class InstanceHolder564 {
        
        internal static void Apply(TextBlock textBlock, string text) { textBlock.Text = text; }
        
        internal static void Invoke(TextBlock textBlock, string text) { textBlock.Text = text; }
        
        internal static void Run(TextBlock textBlock, string text) { textBlock.Text = text; }
    }
}
