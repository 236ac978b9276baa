/*
 * Keeps one WPF radio button reachable anywhere through a static field.
 */
using System.Windows.Controls;
namespace Singletons {
    internal sealed class SingletonHolder10910 {
        internal static RadioButton SelectionButton;
    }
}
