namespace Singletons {
    using System4000;
    
    
    internal sealed class MessageBoxOwnerSetter {
        
        /// <summary>
        /// A question box: its Yes button.
        /// </summary>
        internal static void Apply(MessageBoxSystem4000 box, bool show) { box.ShowYesButton = show; }
        
        internal static void Invoke(MessageBoxSystem4000 box, bool show) { box.ShowYesButton = show; }
        
        internal static void SetFlag(MessageBoxSystem4000 box, bool show) { box.ShowYesButton = show; }
    }
}
