namespace Singletons {
    using System.Collections.ObjectModel;
    using SYLELIA.System4000;
    
    
    internal sealed class StaticHolder077 {
        
        /// <summary>
        /// Takes the input out of the list.
        /// </summary>
        internal static bool Invoke(ObservableCollection<TKDIMTIn> list, TKDIMTIn input) { return list.Remove(input); }
    }
}
