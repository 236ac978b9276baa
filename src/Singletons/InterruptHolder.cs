/*
 * Holds one shared static TKDIMTInterrupt reference, which stays null until assigned.
 */
using SYLELIA;
using SYLELIA.System4000;
using Controls;

namespace Singletons
{
    internal sealed class InterruptHolder
    {
        internal static TKDIMTInterrupt Interrupt;
    }
}
