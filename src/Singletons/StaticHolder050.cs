namespace Singletons {
    using System4000.ServiceCommands;
    
    
    internal sealed class StaticHolder050 {
        
        internal static SC_Help Call() { return SC_Help.In(); }
        
        internal static SC_Help GetHelp() { return SC_Help.In(); }
    }
}
