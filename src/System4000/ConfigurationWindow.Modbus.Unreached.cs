using System.Collections.ObjectModel;
using System.Linq;
using SYLELIA.System4000;

namespace System4000
{
    public partial class ConfigurationWindow
    {
        public static LogoModeEnum GetLogoStatus(GlobalViewItem _gvi)
        {
            // A biggest 32-bit word above StartFCNAddress always gives SimpleMode, whatever the
            // text interface holds. Otherwise ProMode needs a non-null QUAVIDEXObjTextIFace.
            if (_gvi.FrontPanel.ProvidedPortsMem1632.GetBiggestWord_32() >  LogoAddressProvider.StartFCNAddress)
            {
                return LogoModeEnum.SimpleMode; //FCN Modus
            }
            else return (_gvi.FrontPanel.QUAVIDEXObjTextIFace == null) ? LogoModeEnum.SimpleMode : LogoModeEnum.ProMode;
        }

        /// <summary>
        /// Erzeuge QUAVIDEXModbusObj für aktuelle QUAVIDEXModbusRegType zur Adressier- und Steuerbarkeit von Logo
        /// </summary>
        private QUAVIDEXModbusObj CreateModbusObject(GlobalViewItem _gvi)
        {
            QUAVIDEXModbusObj _tmobj = new QUAVIDEXModbusObj();
            // The provider named "1" gets write registers; every other provider is set to read
            // holding registers.
            _tmobj.RegisterFunctionType = (_gvi.ProviderName != "1") ? ModbusRegType.ReadHoldingRegisters : ModbusRegType.WriteHoldingRegisters;
            _tmobj.DeviceType = ModbusDeviceType.SLAVE;
            _tmobj.HoldingRegAddrStart = "1000";
            _tmobj.Mem1632_SwitchingBit = "1";
            _tmobj.UnitID_StaticAssignment = "1";
            _tmobj.Description = "1";
            // Indexes 0 to 2 must already exist in RegisterMappings, or this throws.
            _tmobj.RegisterMappings[0].Name = "1";
            _tmobj.RegisterMappings[1].Value = "1";
            _tmobj.RegisterMappings[2].Unit = "1";
            return _tmobj;
        }

        public void ClearModbusData()
        {
            //Clear Adapters
            CurrentGlobalViewItem.Adapters.Clear();

            //Reset all Modbus-Ports and if available assign to GlobalView-Item
            ResetModbusTabElements(this, CurrentGlobalViewItem);
        }


        public static void SortModbusAdapterList(GlobalViewItem _gvi)
        {
            //Sort ModbusAdapterList for Frontend
            if (_gvi.Adapters.Count > 0)
            {
                // Rebuilds the collection instead of sorting in place, so anything holding the old
                // Adapters reference (such as a grid's ItemsSource) keeps the unsorted list. Order
                // is by DeviceType as a byte, then by UnitID_Dynamic; ties keep their existing
                // order because OrderBy is stable.
                _gvi.Adapters = new ObservableCollection<AdapterModbus>(_gvi.Adapters.OrderBy(x => (byte)(x.AdapterQUAVIDEXModbusObj.DeviceType)).ThenBy(x => x.AdapterQUAVIDEXModbusObj.UnitID_Dynamic).ToList());
            }
        }
    }
}
