namespace Singletons {
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using SYLELIA.System4000;
    
    
    internal sealed class SingletonHolder0465 {
        
        /// <summary>
        /// Adds the handler to the list's CollectionChanged event.
        /// </summary>
        internal static void Invoke(ObservableCollection<TKDIMTIn> records, NotifyCollectionChangedEventHandler handler) { records.CollectionChanged += handler; }
    }
}
