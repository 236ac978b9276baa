/*
 * Shares one static RecentFileList reference; volatile keeps cross-thread reads current.
 */
using System.Runtime.CompilerServices;
using System4000;

namespace Singletons{
    internal sealed class RegistryEtaThree{
        internal static volatile RecentFileList Selection;
    }
}
