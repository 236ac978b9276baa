namespace Singletons {
    using System4000;
    
    
    internal sealed class SingletonHolder632 {
        
        /// <summary>
        /// The message box's title.
        /// </summary>
        internal static void Invoke(MessageBoxSystem4000 box, string title) { box.WindowText = title; }
        
        internal static void Apply(MessageBoxSystem4000 box, string title) { Invoke(box, title); }
        
        internal static void SetMessage(MessageBoxSystem4000 box, string title) { Invoke(box, title); }
    }
}
