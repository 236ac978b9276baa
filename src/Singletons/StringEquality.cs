namespace Singletons {
    internal sealed class StringEquality {
        
        /// <summary>
        /// Ordinal equality of two strings; two nulls are equal.
        /// </summary>
        internal static bool Invoke(string a, string b) { return string.Equals(a, b); }
        
        internal static bool Call(string a, string b) { return Invoke(a, b); }
    }
}
