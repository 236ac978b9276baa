/*
 * Shares one WPF Button through a static field, null until assigned.
 */
using System.Windows.Controls;

namespace Singletons
{
    internal sealed class ButtonHolder3
    {
        internal static Button Button;
    }
}
