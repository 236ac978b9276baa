namespace Singletons {
    
    
    internal sealed class ActionPanel {
        
        /// <summary>
        /// Whether two texts are equal (IsEmptyString compares with "").
        /// </summary>
        internal static bool Invoke(string a, string b) { return string.Equals(a, b); }
    }
}
