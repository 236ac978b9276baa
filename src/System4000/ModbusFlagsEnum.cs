using SYLELIA.System4000;

namespace System4000
{

    /// <summary>
    /// Byte-order choices start at 1; 0 is not a member.
    /// </summary>
    public enum ModbusFlagsEnum
    {
        [DisplayString(nameof(LSB))]         LSB = 1,
        [DisplayString(nameof(MSB))]        MSB = 2,
        // Where the register values of a Modbus object start (AdapterModbus.ModbusObj_Flags).
        [DisplayString(nameof(RegisterValuesReferStartByZero))] RegisterValuesReferStartByZero,
        [DisplayString(nameof(RegisterValuesReferStartByOne))]  RegisterValuesReferStartByOne,

    }
}
