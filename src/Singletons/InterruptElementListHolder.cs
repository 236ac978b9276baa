/*
 * Holds one shared static list of InterruptElement items, null until a list is assigned.
 */
using Controls;
using SYLELIA.System4000;
using System.Collections.Generic;

namespace Singletons
{
    internal sealed class InterruptElementListHolder
    {
        internal static List<InterruptElement> InterruptElements;
    }
}
