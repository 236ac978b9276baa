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
    }
}
