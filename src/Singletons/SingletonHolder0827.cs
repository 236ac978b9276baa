/*
 * Holds one WPF adorner in a static field that any code can reach.
 */
using System.Windows.Documents;
namespace Singletons {
    internal sealed class SingletonHolder0827 {
        internal static Adorner OverlayAdorner;
    }
}
