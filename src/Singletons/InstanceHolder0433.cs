/*
 * Keeps one shared FixHeaderClass reference in a static field, null until assembly code assigns
 * it.
 */
using SYLELIA.System4000;

namespace Singletons {
    internal sealed class InstanceHolder0433 {
        internal static FixHeaderClass Header;
    }
}
