namespace Singletons {
    using SYLELIA.System4000;
    
    
    /// <summary>
    /// Setters of the interrupt record a WELVIREL input import creates (the fields CreateInterruptMessage sets by name): name, parameter,
    /// kind and free address, and the four fields that take the placeholder text.
    /// </summary>
    internal sealed class SharedHolder1323 {
        
        internal static void Invoke(TKDIMTInterrupt interrupt, string name) { interrupt.Name = name; }
        
        internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(TKDIMTInterrupt interrupt, string name) { Invoke(interrupt, name); }
    }
    
    internal sealed class InstanceHolder0672 {
        
        internal static void Invoke(TKDIMTInterrupt interrupt, string parameter) { interrupt.InterruptParameter = parameter; }
        
        internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(TKDIMTInterrupt interrupt, string parameter) { Invoke(interrupt, parameter); }
    }
    
    internal sealed class SingletonHolder0118 {
        
        internal static void Invoke(TKDIMTInterrupt interrupt, string kind) { interrupt.RowsDeleted = kind; }
        
        internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(TKDIMTInterrupt interrupt, string kind) { Invoke(interrupt, kind); }
    }
    
    internal sealed class c25d49a804110e3026a523adb571bdab0 {
        
        internal static void Invoke(TKDIMTInterrupt interrupt, string address) { interrupt.RowsInserted = address; }
        
        internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(TKDIMTInterrupt interrupt, string address) { Invoke(interrupt, address); }
    }
    
    internal sealed class cb94e68c825fc33671e99a988213a5761 {
        
        internal static void Invoke(TKDIMTInterrupt interrupt, string value) { interrupt.RowsUpdated = value; }
        
        internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(TKDIMTInterrupt interrupt, string value) { Invoke(interrupt, value); }
    }
    
    internal sealed class SharedHolder0514 {
        
        internal static void Invoke(TKDIMTInterrupt interrupt, string value) { interrupt.RowvStoreRunning = value; }
        
        internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(TKDIMTInterrupt interrupt, string value) { Invoke(interrupt, value); }
    }
    
    internal sealed class SharedHolder0623 {
        
        internal static void Invoke(TKDIMTInterrupt interrupt, string value) { interrupt.ReservedID = value; }
        
        internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(TKDIMTInterrupt interrupt, string value) { Invoke(interrupt, value); }
    }
    
    internal sealed class SingletonHolder85 {
        
        internal static void Invoke(TKDIMTInterrupt interrupt, string value) { interrupt.TimerActionTime = value; }
        
        internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(TKDIMTInterrupt interrupt, string value) { Invoke(interrupt, value); }
    }
    
    /// <summary>
    /// The first detector code of the interrupt's range (CreateInterruptMessage puts the first name of its range there).
    /// </summary>
    internal sealed class SharedHolder0172 {
        
        internal static void Invoke(TKDIMTInterrupt interrupt, string code) { interrupt.TimerProcessingTime = code; }
        
        internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(TKDIMTInterrupt interrupt, string code) { Invoke(interrupt, code); }
    }
}
