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

        private UInt16 _objectType;
        private UInt16 _objectNumber;
        private UInt16 _bitNumber;

        /// <summary>
        /// The object as a control condition or an operation names it (the keyboard data sets
        /// of the configuration window): its name, object type, object number and bit number.
        /// </summary>
        public string Name { get; set; } = "";

        public string ObjectType
        {
            get { return _objectType.ToString(); }
            set { _objectType = Convert.ToUInt16(value); }
        }

        public string ObjectNumber
        {
            get { return _objectNumber.ToString(); }
            set { _objectNumber = Convert.ToUInt16(value); }
        }

        public string BitNumber
        {
            get { return _bitNumber.ToString(); }
            set { _bitNumber = Convert.ToUInt16(value); }
        }
    }
}
