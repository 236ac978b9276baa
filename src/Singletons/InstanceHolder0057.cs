namespace Singletons {
    using System.Windows.Controls;
    
    
    internal sealed class InstanceHolder0057 {
        
        internal static string Apply(TextBox textBox) { return textBox.Text; }
    }
}
