/*
 * Keeps one shared DeviceDescription control in a static field, null until assigned.
 */
namespace Singletons
{
    internal sealed class DeviceHost
    {
        internal static Controls.DeviceDescription Device;
    }
}
