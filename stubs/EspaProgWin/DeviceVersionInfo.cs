// Stands in for EspaProgWin.Transfer.DeviceVersionInfo of the ESPA configuration program (outside
// code): only its hardware type enum is used.
namespace EspaProgWin.Transfer
{
    public class DeviceVersionInfo
    {
        public enum HardwareType
        {
        }
    }
}
