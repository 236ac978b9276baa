// Stands in for EspaProgWin.Transfer.DeviceTransfer of the ESPA configuration program (outside
// code), which writes a configuration image into the device. The stand-in device keeps the last
// image written for each hardware type.
using System.Collections.Generic;

namespace EspaProgWin.Transfer
{
    public class DeviceTransfer
    {
        private static readonly Dictionary<DeviceVersionInfo.HardwareType, byte[]> deviceImages = new Dictionary<DeviceVersionInfo.HardwareType, byte[]>();

        public DeviceTransfer(object owner)
        {
        }

        public void WriteConfiguration(byte[] configData, string name, DeviceVersionInfo.HardwareType hardwareType)
        {
            lock (deviceImages)
            {
                deviceImages[hardwareType] = (byte[])configData.Clone();
            }
        }
    }
}
