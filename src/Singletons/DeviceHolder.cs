/*
 * Keeps one shared ConnectedDevice reference in a static field, null until assigned.
 */
using System4000.Devices;

namespace Singletons;

internal sealed class DeviceHolder
{
	internal static ConnectedDevice Device;
}
