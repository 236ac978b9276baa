/*
 * Shares one UI element through a static field, null until some code assigns it.
 */
namespace Singletons
{
    internal sealed class MainWindowHost
    {
        internal static System.Windows.UIElement RootElement;
    }
}
