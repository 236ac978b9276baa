namespace Singletons {
    using System.Windows.Navigation;
    
    
    internal sealed class StaticHolder0856 {
        
        /// <summary>
        /// Adds the handler to the Navigating event.
        /// </summary>
        internal static void Run(NavigationService service, NavigatingCancelEventHandler handler) { service.Navigating += handler; }
        
        internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(NavigationService service, NavigatingCancelEventHandler handler) { Run(service, handler); }
    }
}
