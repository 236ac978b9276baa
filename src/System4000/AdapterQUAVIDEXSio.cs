using SYLELIA.System4000;
using System;
using SIO = global::SYLELIA.System4000.QUAVIDEXSio;


namespace System4000
{
    public class AdapterQUAVIDEXSio : AdapterBase
    {
        private SYLELIA.System4000.QUAVIDEXSio sio;

        public SYLELIA.System4000.QUAVIDEXSio m_QUAVIDEXSio
        {
            get
            {
                return sio;
            }
            set
            {
                sio = value;
            }
        }

        public AdapterQUAVIDEXSio(SYLELIA.System4000.QUAVIDEXSio _sio)
        {
            sio = _sio;
            // The protocol starts as the default enum value unless the module name parses as an
            // ExtProtEnum member.
            if (Enum.TryParse(sio.__NAME, out ExtProtEnum p))
            {
                protocol = p;
            }
        }

        /// <summary>
        /// The number of the module the Sio sits on.
        /// </summary>
        private int ModulID
        {
            get { return Convert.ToInt32(sio.Module); }
        }

        public QUAVIDEXSio_ModulEnum_VDS SioID
        {
            get
            {
                // Any port ID not matched below reads back as LINK1.
                QUAVIDEXSio_ModulEnum_VDS res = QUAVIDEXSio_ModulEnum_VDS.LINK1;
                switch (sio.m_SioID)
                {
                    case SIO.QUAVIDEXSio_SioIdEnum.Rs485_A:
                        res = QUAVIDEXSio_ModulEnum_VDS.Rs485_A;
                        break;
                    case SIO.QUAVIDEXSio_SioIdEnum.Rs485_B:
                        res = QUAVIDEXSio_ModulEnum_VDS.Rs485_B;
                        break;
                    case SIO.QUAVIDEXSio_SioIdEnum.Link1:
                        // Link1 is reported as LINK1SN or LINK1 depending on the subnet flag, so
                        // one stored port maps to two displayed choices.
                        res = sio.IsSubnet ? QUAVIDEXSio_ModulEnum_VDS.LINK1SN : QUAVIDEXSio_ModulEnum_VDS.LINK1;
                        break;
                    default:
                        break;
                }
                return res;
            }
            set
            {
                switch (value)
                {
                    case QUAVIDEXSio_ModulEnum_VDS.Rs485_A:
                        sio.m_SioID = SIO.QUAVIDEXSio_SioIdEnum.Rs485_A;
                        break;
                    case QUAVIDEXSio_ModulEnum_VDS.Rs485_B:
                        sio.m_SioID = SIO.QUAVIDEXSio_SioIdEnum.Rs485_B;
                        // The flag is derived from the module ID, not from the chosen value, so
                        // picking B on a module whose ID is Rs485_B clears subnet and any other
                        // module sets it.
                        sio.IsSubnet = ModulID != (int)QUAVIDEXSio_ModulEnum_VDS.Rs485_B;
                        break;
                    case QUAVIDEXSio_ModulEnum_VDS.LINK1: 
                        sio.m_SioID = SIO.QUAVIDEXSio_SioIdEnum.Link1;
                        sio.IsSubnet = false;
                        break;
                    case QUAVIDEXSio_ModulEnum_VDS.LINK1SN:
                        sio.m_SioID = SIO.QUAVIDEXSio_SioIdEnum.Link1;
                        sio.IsSubnet = true;
                        break;
                    default:
                        break;
                }
                // The change is reported even when the value matches no case and nothing was
                // written.
                ChangedParam = System4000.AppResources.PropAdapterSioID;
            }
        }

#if SYLELIA_ADAPTER_MODEL // the threshold in ampere needs another program's ADC conversion (SYLELIAAdapterBase.KonvertStromADC2A); nothing binds TreshUB
        public decimal TreshUB
        {
            get
            {
                return System4000.SYLELIAAdapter4000.UB.Round(System4000.SYLELIAAdapterBase.KonvertStromADC2A(SIO.GetGrenzwertStrom(sio)), 1);
            }
        }
#endif

        public bool? UbCheck
        {
            get
            {
                // Only an OK status reads as true; every other status reads as null, never false.
                return sio.TerminalCheckStatus == SIO.QUAVIDEXSio_UBStatusEnum.OK ? true : new bool?();
            }
            set
            {
                // A null assignment leaves the check unchanged but still reports the change.
                if (value != null)
                    sio.UbCheck = (bool)value;
                ChangedParam = System4000.AppResources.PropAdapterSioUbCheck;
            }
        }

        private SYLELIA.System4000.ExtProtEnum protocol;
        public SYLELIA.System4000.ExtProtEnum Protocol
        {
            get
            {
                return protocol;
            }
            set
            {
                // Writing only on a real change keeps repeated assignments from reaching the
                // module or raising updates.
                if (protocol != value)
                {
                    sio.SetProtocol((byte)value);
                    protocol = value;
                    ChangedParam = System4000.AppResources.AdapterSelectedItemUpdate;
                }
            }
        }
    }

    /// <summary>
    /// The names the adapters report as changed (AdapterBase.ChangedParam): the adapter
    /// properties whose values a change touches.
    /// </summary>
    public static class AppResources
    {
        public static string PropAdapterSioID => nameof(AdapterQUAVIDEXSio.SioID);
        public static string PropAdapterSioUbCheck => nameof(AdapterQUAVIDEXSio.UbCheck);
        public static string AdapterSelectedItemUpdate => nameof(AdapterQUAVIDEXSio.Protocol);
    }
}
