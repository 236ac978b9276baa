namespace Singletons {
    internal sealed class TextHolder2 {
        
        /// <summary>
        /// The text shown when the disclaimer cannot be fetched; null until set.
        /// </summary>
        internal static string Text;
    }
}
