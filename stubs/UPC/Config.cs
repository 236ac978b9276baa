// Stands in for the loop-device configuration of the UPC library (outside code that no package
// registry serves): the devices of the configuration, found by name, and the language each one
// is set to.
using System.Collections.Generic;
using System.Linq;

namespace UPC.CONFIG
{
    public class UPCConfig
    {
        public static UPCConfig Config = new UPCConfig();

        public List<LoopDevices.LoopDevice> Devices { get; } = new List<LoopDevices.LoopDevice>();
    }
}

namespace UPC.CONFIG.LoopDevices
{
    public class LoopDevice
    {
        public string Name { get; set; }

        public int Language { get; private set; }

        /// <summary>
        /// The device of the list with that name; null where none has it.
        /// </summary>
        public static LoopDevice GetLoopDeviceByName(string _name, IEnumerable<LoopDevice> _devices)
        {
            return _devices.FirstOrDefault(_device => _device.Name == _name);
        }

        public void SetLanguage(int _language)
        {
            Language = _language;
        }
    }
}
