using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXModbusObjList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXModbusObj : QuavidexDataBaseClass
    {
        private ModbusRegType _registerFunctionType;
        private ModbusDeviceType _deviceType;
        private UInt16 _holdingRegAddrStart;
        private Byte _mem1632_SwitchingBit;
        private Byte _unitID_StaticAssignment;
        private Byte _flags;
        private string _description = "";

        private const Byte ClrStartByOnePrimary = 0x01;
        private const Byte ClrStartByOneSecondary = 0x02;

        /// <summary>
        /// Sets or clears the flag that the primary object clears its start by one.
        /// </summary>
        public void ModbusObj_Flags_ClrStartByOnePrimary(bool value)
        {
            Flags = value ? (Byte)(Flags | ClrStartByOnePrimary) : (Byte)(Flags & ~ClrStartByOnePrimary);
        }

        /// <summary>
        /// Sets or clears the flag that the secondary object clears its start by one.
        /// </summary>
        public void ModbusObj_Flags_ClrStartByOneSecondary(bool value)
        {
            Flags = value ? (Byte)(Flags | ClrStartByOneSecondary) : (Byte)(Flags & ~ClrStartByOneSecondary);
        }

        /// <summary>
        /// Whether the primary object's flag (start by one) is set.
        /// </summary>
        public bool IsPrimaerModbusObject()
        {
            return (Flags & ClrStartByOnePrimary) != 0;
        }

        /// <summary>
        /// The objects the Modbus object refers to.
        /// </summary>
        public List<TObjekt> getListOfQUAVIDEXObjekts()
        {
            return Objekte.ToList();
        }

        public ModbusRegType RegisterFunctionType
        {
            get { return Declared(_registerFunctionType); }
            set { SetValue(ref _registerFunctionType, value, "RegisterFunctionType"); }
        }

        public ModbusDeviceType DeviceType
        {
            get { return Declared(_deviceType); }
            set { SetValue(ref _deviceType, value, "DeviceType"); }
        }

        public string HoldingRegAddrStart
        {
            get { return _holdingRegAddrStart.ToString(); }
            set { SetValue(ref _holdingRegAddrStart, Convert.ToUInt16(value), "HoldingRegAddrStart"); }
        }

        public string Mem1632_SwitchingBit
        {
            get { return _mem1632_SwitchingBit.ToString(); }
            set { SetValue(ref _mem1632_SwitchingBit, Convert.ToByte(value), "Mem1632_SwitchingBit"); }
        }

        public string UnitID_StaticAssignment
        {
            get { return _unitID_StaticAssignment.ToString(); }
            set { SetValue(ref _unitID_StaticAssignment, Convert.ToByte(value), "UnitID_StaticAssignment"); }
        }

        public Byte Flags
        {
            get { return _flags; }
            set { SetValue(ref _flags, value, "Flags"); }
        }

        public string Description
        {
            get { return _description; }
            set { SetText(ref _description, value, "Description"); }
        }

        [Browsable(false)]
        public TObjekt[] Objekte { get; set; } = new TObjekt[] { new TObjekt() };

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, (Byte)_registerFunctionType);
            DataClasses_Help.WriteValue(binaryWriter, (UInt16)_deviceType);
            DataClasses_Help.WriteValue(binaryWriter, _holdingRegAddrStart);
            DataClasses_Help.WriteValue(binaryWriter, _mem1632_SwitchingBit);
            DataClasses_Help.WriteValue(binaryWriter, _unitID_StaticAssignment);
            DataClasses_Help.WriteValue(binaryWriter, _flags);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _registerFunctionType = (ModbusRegType)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _deviceType = (ModbusDeviceType)DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _holdingRegAddrStart = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _mem1632_SwitchingBit = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _unitID_StaticAssignment = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _flags = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
        }
    }
}
