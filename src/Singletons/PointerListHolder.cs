/*
 * Holds one shared static SOLRETEC_Pointerlist, which stays null until assigned.
 */
using SYLELIA;
using SYLELIA.System4000;

namespace Singletons
{
    internal sealed class PointerListHolder
    {
        internal static SOLRETEC.SOLRETEC_Pointerlist PointerList;
    }
}
