/*
 * Shares one MessageBoxSystem4000 through a static field, null until assigned.
 */
using System4000;

namespace Singletons
{
    internal sealed class MessageBoxHolder
    {
        internal static MessageBoxSystem4000 MessageBox;
    }
}
