using System;
using System.Collections.Generic;

namespace SYLELIA.System4000
{
    /// <summary>
    /// The ESPA view of an external protocol rule or exception: the input registers, the numbers
    /// and the value it reacts to, and the two objects it looks at. SaveDeviceConfiguration
    /// copies the first entry into the device's ESPA rule.
    /// </summary>
    [Serializable]
    public class ExtProtBits_t
    {
        public UInt32 In0x80Register { get; set; }
        public UInt32 In0x81Register { get; set; }
        public UInt32 In0x88Register { get; set; }
        public List<UInt16> Nummer { get; set; } = new List<UInt16>();
        public Byte Wert { get; set; }
        public ExtProtObjBits_t[] Obj { get; set; } = new ExtProtObjBits_t[] { new ExtProtObjBits_t() };
        public ExtProtObjBits_t[] Obj2 { get; set; } = new ExtProtObjBits_t[] { new ExtProtObjBits_t() };
    }

    /// <summary>
    /// An object of an ESPA rule: its number and what prevents it.
    /// </summary>
    [Serializable]
    public class ExtProtObjBits_t
    {
        public UInt16 Number { get; set; }
        public bool ExternVerhinderung { get; set; }
        public bool ProtokollVerh { get; set; }
        public bool ProtokollVerhZus { get; set; }
        public bool UntergrundVerh { get; set; }
    }

    public partial class QUAVIDEXExtProtRegel
    {
        [System.ComponentModel.Browsable(false)]
        public ExtProtBits_t[] Bits { get; set; } = new ExtProtBits_t[] { new ExtProtBits_t() };
    }

    public partial class QUAVIDEXExtProtAusnahme
    {
        [System.ComponentModel.Browsable(false)]
        public ExtProtBits_t[] Bits { get; set; } = new ExtProtBits_t[] { new ExtProtBits_t() };
    }
}
