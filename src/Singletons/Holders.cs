/*
 * Three holder classes each keep one static field as process-wide shared state, null until code
 * assigns it.
 */
namespace Singletons
{
    internal sealed class AllocationWindowHolder
    {
        internal static System4000.QuadanorAllocationWindow AllocationWindow;
    }

    internal sealed class HidStreamHolder
    {
        internal static SYLELIA.HID_Usb.HID_Stream HidStream;
    }

    internal sealed class TableHolder2
    {
        internal static ushort[] Table;
    }
}
