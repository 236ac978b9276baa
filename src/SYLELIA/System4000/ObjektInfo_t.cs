using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// An object a rule looks at: the object found, its device type and the comparison with a
    /// value.
    /// </summary>
    [Serializable]
    public class ObjektInfo_t
    {
        public UInt16 size { get; set; }
        public UInt16 objektFoundId { get; set; }
        public DeviceType deviceType { get; set; }
        public Byte compare { get; set; }
        public UInt16 value { get; set; }
    }
}
