namespace Singletons {
    
    
    internal sealed class SharedHolder0184 {
        
        internal static uint ccbe6c0b6b3ad96a9f5a30d2c58368207(string text, int index) { return text[index]; }
    }
}
