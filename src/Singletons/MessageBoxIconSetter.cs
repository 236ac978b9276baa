namespace Singletons {
    using System4000;
    
    
    internal sealed class MessageBoxIconSetter {
        
        /// <summary>
        /// An information box: its OK button.
        /// </summary>
        internal static void Apply(MessageBoxSystem4000 box, bool show) { box.ShowOKButton = show; }
        
        internal static void Invoke(MessageBoxSystem4000 box, bool show) { box.ShowOKButton = show; }
    }
}
