namespace Singletons {
    using System.Windows;
    
    
    internal sealed class Holder033 {
        
        internal static void Run(Window window) { window.Close(); }
        
        internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(Window window) { Run(window); }
    }
}
