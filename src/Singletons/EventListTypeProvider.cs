/*
 * Returns the runtime type handle of the closed type List<Event_tClass>, where Event_tClass is
 * nested in EventMemoryWindow.
 */
namespace Singletons {
    using System;
    using static System4000.EventMemoryWindow;
    
    
    internal sealed class EventListTypeProvider {
        
        internal static RuntimeTypeHandle GetTypeHandle() {
            return typeof(System.Collections.Generic.List<Event_tClass>).TypeHandle;
        }
    }
}
