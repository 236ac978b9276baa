/*
 * Holds a single static slot for WPF selection-change event data, shared program-wide.
 */
using System.Windows.Controls;

namespace Singletons{
    internal sealed class RegistryChiTwo{
        internal static SelectionChangedEventArgs Selection;
    }
}
