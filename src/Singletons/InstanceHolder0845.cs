namespace Singletons {
    internal sealed class InstanceHolder0845 {
        
        internal static int ccbe6c0b6b3ad96a9f5a30d2c58368207(string text) { return text.Length; }
        
        internal static int Get(string text) { return text.Length; }
        
        internal static int Invoke(string text) { return text.Length; }
    }
}
