using System;

namespace MelreTia
{
    /// <summary>
    /// The rule data of an ESPA rule or exception: the input registers, the numbers, the value
    /// and the two objects it looks at.
    /// </summary>
    [Serializable]
    public class RegelInfo_t
    {
        private Byte _wert;

        public UInt32 In0x80Reg { get; set; }
        public UInt32 In0x81Reg { get; set; }
        public UInt32 In0x88Reg { get; set; }
        public UInt16[] Nummer { get; set; } = new UInt16[0];

        public string Wert
        {
            get { return _wert.ToString(); }
            set { _wert = Convert.ToByte(value); }
        }

        public ObjektInfo_t[] ObjInfo { get; set; } = new ObjektInfo_t[] { new ObjektInfo_t() };
        public ObjektInfo_t[] ObjInfo2 { get; set; } = new ObjektInfo_t[] { new ObjektInfo_t() };

        // The rule as the device image holds it (read by ConfigurationWindow.ImportDeviceSettings):
        // size, id, the rule text in UTF-16 units, event type and the objects it looks at.
        public UInt16 size { get; set; }
        public UInt16 id { get; set; }
        public UInt16[] ruleData { get; set; } = new UInt16[0];
        public Byte reserve1 { get; set; }
        public Byte eventArte { get; set; }
        public ObjektInfo_t[] objektInfo { get; set; } = new ObjektInfo_t[] { new ObjektInfo_t() };
        public ObjektInfo_t[] objektInfo2 { get; set; } = new ObjektInfo_t[] { new ObjektInfo_t() };
    }

    /// <summary>
    /// An object a rule looks at: its number and what prevents it.
    /// </summary>
    [Serializable]
    public class ObjektInfo_t
    {
        private UInt16 _nummer;

        public bool ExtVerh { get; set; }
        public bool ProtVerh { get; set; }
        public bool ProtVerhZus { get; set; }
        public bool UntergrVerh { get; set; }

        public string Nummer
        {
            get { return _nummer.ToString(); }
            set { _nummer = Convert.ToUInt16(value); }
        }

        // The object as the device image holds it: size, found object, device type, comparison.
        public UInt16 size { get; set; }
        public UInt16 objektFoundId { get; set; }
        public Byte deviceType { get; set; }
        public Byte compare { get; set; }
        public UInt16 value { get; set; }
    }
}
