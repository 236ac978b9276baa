namespace Singletons {
    using System4000;
    
    
    internal sealed class MessageBoxOwnerSetter {
        
        /// <summary>
        /// Shows or hides the cancel button.
        /// </summary>
        internal static void Invoke(MessageBoxSystem4000 box, bool show) { box.ShowCancelButton = show; }
        
        internal static void Apply(MessageBoxSystem4000 box, bool show) { Invoke(box, show); }
        
        internal static void SetFlag(MessageBoxSystem4000 box, bool show) { Invoke(box, show); }
    }
}
