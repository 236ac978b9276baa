/*
 * Wraps a QUAVIDEXModbusObj as a bindable adapter. Each setter writes through to the wrapped
 * object or to a local field, then raises OnPropertyChanged with a name taken from ResourceStrings
 * so bound views refresh. The register start mode maps onto a primary and a secondary flag of the
 * wrapped object. The object type is stored as integer text on the first object in its list. The
 * three text properties and the register type switch live only in this adapter, and the flag and
 * type properties dereference the wrapped object directly, so it must be set before they are used.
 */
using System;
using System.Linq;
using System.Windows;
using SYLELIA.System4000;
using Singletons;

namespace System4000;

public class AdapterModbus: AdapterBase
{
    /// <summary>
    /// The three text fields start as "" so that the first setter comparison has a non-null
    /// receiver to call Equals on.
    /// </summary>
    private string modbusObj_Text1;
    private string modbusObj_Text2;
    private string modbusObj_Text3;
    private bool isRegistertypEnabled;
    private bool isModbus;

    public AdapterModbus(QUAVIDEXModbusObj _QUAVIDEXModbusObj, string _protokoll)
    {
        modbusObj_Text1 = "";
        modbusObj_Text2 = "";
        modbusObj_Text3 = "";
        // The register type switch starts out true for any nonzero value of this constant.
        isRegistertypEnabled = IntConstants.GetInt32(142208) != 0;
        this.isModbus = ByteConverter2.ToInt32(_protokoll) == IntConstants.GetInt32(142212);
        modbusObj = _QUAVIDEXModbusObj;
    }

    public QUAVIDEXModbusObj modbusObj { get; set; }

    public ModbusFlagsEnum ModbusObj_Flags
    {
        get
        {
            // The getter reports only whether the wrapped object is the primary one; it does not
            // read back the flags that the setter writes.
            return modbusObj.IsPrimaerModbusObject() ? 
                ModbusFlagsEnum.RegisterValuesReferStartByOne : 
                ModbusFlagsEnum.RegisterValuesReferStartByZero;
        }
        set
        {
            switch (value)
            {
                case ModbusFlagsEnum.RegisterValuesReferStartByZero:
                    modbusObj.ModbusObj_Flags_ClrStartByOnePrimary(false);
                    modbusObj.ModbusObj_Flags_ClrStartByOneSecondary(false);
                    break;
                case ModbusFlagsEnum.RegisterValuesReferStartByOne:
                    modbusObj.ModbusObj_Flags_ClrStartByOnePrimary(true);
                    modbusObj.ModbusObj_Flags_ClrStartByOneSecondary(true);
                    break;
                // Any other enum value sets the primary flag to false and the secondary flag to
                // true, which mixes the two modes.
                default:
                    modbusObj.ModbusObj_Flags_ClrStartByOnePrimary(false);
                    modbusObj.ModbusObj_Flags_ClrStartByOneSecondary(true);
                    break;
            }
            // The notification is raised on every set, even when the value matches what the getter
            // already returns.
            OnPropertyChanged(ResourceStrings.GetString(106287));
        }
    }

    public QUAVIDEXObjText_TypEnum SyleliaObj_Typ
    {
        get
        {
            // Enum.TryParse also accepts numeric text such as "7", so IsDefined rejects numbers
            // that have no named member; First throws if the list is empty.
            if (Enum.TryParse(modbusObj.getListOfQUAVIDEXObjekts().First().ObjText_Typ, out QUAVIDEXObjText_TypEnum result) &&
                Enum.IsDefined(typeof(QUAVIDEXObjText_TypEnum), result))
            {
                return result;
            }

            // When the stored text is bad, the getter overwrites it with a constant before
            // returning, so reading this property can change the wrapped object.
            TObjekt objekt = modbusObj.getListOfQUAVIDEXObjekts().First();
            int forReading = IntConstants.GetInt32(142200);
            objekt.ObjText_Typ = forReading.ToString();
            return (QUAVIDEXObjText_TypEnum)IntConstants.GetInt32(142204);
        }
        set
        {
            TObjekt parentObjekt = modbusObj.getListOfQUAVIDEXObjekts().First();
            string strText = parentObjekt.ObjText_Typ;
            // Comparing the integer text skips the notification when, for example, value 3 is set
            // while "3" is already stored.
            if (((int)value).ToString().Equals(strText))
            {
                return;
            }

            TObjekt obj = modbusObj.getListOfQUAVIDEXObjekts().First();
            int forReading3 = (int) value;
            obj.ObjText_Typ = forReading3.ToString();
            OnPropertyChanged(ResourceStrings.GetString(106318));
        }
    }

    public string ModbusObj_Text1
    {
        get
        {
            return modbusObj_Text1;
        }
        set
        {
            if (modbusObj_Text1.Equals(value))
            {
                return;
            }

            modbusObj_Text1 = value;
            OnPropertyChanged(ResourceStrings.GetString(106341));
        }
    }

    public string ModbusObj_Text2
    {
        get
        {
            return modbusObj_Text2;
        }
        set
        {
            if (modbusObj_Text2.Equals(value))
            {
                return;
            }

            modbusObj_Text2 = value;
            OnPropertyChanged(ResourceStrings.GetString(106372));
        }
    }

    public string ModbusObj_Text3
    {
        get
        {
            return modbusObj_Text3;
        }
        set
        {
            if (modbusObj_Text3.Equals(value))
            {
                return;
            }

            modbusObj_Text3 = value;
            OnPropertyChanged(ResourceStrings.GetString(106403));
        }
    }

    /// <summary>
    /// Changes to this switch stay in the adapter and are not written to the wrapped object.
    /// </summary>
    public bool IsRegistertypEnabled
    {
        get
        {
            return isRegistertypEnabled;
        }
        set
        {
            if (isRegistertypEnabled == value)
            {
                return;
            }

            isRegistertypEnabled = value;
            OnPropertyChanged(ResourceStrings.GetString(106434));
        }
    }
}
