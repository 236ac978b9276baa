namespace Singletons {
    using System4000;
    
    
    internal sealed class RapidsHolder {
        
        /// <summary>
        /// Writes the comment into the item's text chunks.
        /// </summary>
        internal static void Call(ConfigurationWindow window, string comment) { window.OnCommentChanged(comment); }
    }
}
