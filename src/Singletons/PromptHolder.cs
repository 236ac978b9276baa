namespace Singletons {
    using System.Collections.ObjectModel;
    using SYLELIA.System4000;
    
    
    internal sealed class PromptHolder {
        
        internal static ObservableCollection<TKDIMTIn> Invoke(FixHeaderClass header) { return header.TKDIMTInList; }
        
        internal static ObservableCollection<TKDIMTIn> Apply(FixHeaderClass header) { return Invoke(header); }
        
        internal static ObservableCollection<TKDIMTIn> ccbe6c0b6b3ad96a9f5a30d2c58368207(FixHeaderClass header) { return Invoke(header); }
    }
}
