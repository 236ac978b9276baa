/*
 * Holds one shared static command filter, which stays null until assigned.
 */
using SYLELIA;
using SYLELIA.System4000;

namespace Singletons
{
    internal sealed class CommandFilterHolder
    {
        internal static QUAVIDEXCmdFilter CommandFilter;
    }
}
