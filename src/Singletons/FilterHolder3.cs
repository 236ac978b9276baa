namespace Singletons {
    using System4000;
    
    
    internal sealed class FilterHolder3 {
        
        /// <summary>
        /// The message box's text.
        /// </summary>
        internal static void Invoke(MessageBoxSystem4000 box, string text) { box.InfoText = text; }
        
        internal static void Apply(MessageBoxSystem4000 box, string text) { Invoke(box, text); }
        
        internal static void SetContent(MessageBoxSystem4000 box, string text) { Invoke(box, text); }
    }
}
