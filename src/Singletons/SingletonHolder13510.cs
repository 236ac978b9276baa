/*
 * Shares a single PositionOfLinker value across the program through a static field.
 */
namespace Singletons {
    internal sealed class SingletonHolder13510 {
        internal static global::System4000.PositionOfLinker LinkerPosition;
    }
}
