/*
 * Shares one list of Event_tClass items through a static field, null until assigned.
 */
using System.Collections.Generic;
using static System4000.EventMemoryWindow;

namespace Singletons
{
    internal sealed class EventQueueHolder
    {
        internal static List<Event_tClass> PendingEvents;
    }
}
