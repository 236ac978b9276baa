namespace Singletons {
    
    
    internal sealed class TextTrimmer {
        
        internal static string Invoke(string text, char[] trimChars) { return text.Trim(trimChars); }
    }
}
