using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// One rule of an external protocol rule or exception record: the rule text and the objects
    /// it looks at.
    /// </summary>
    [Serializable]
    public class RegelInfo_t
    {
        public enum RegelInfo_t_EventArtEnum : byte
        {
        }

        public UInt16 size { get; set; }
        public UInt16 id { get; set; }
        public string rule { get; set; } = "";
        public Byte reserve1 { get; set; }
        /// <summary>
        /// Left out of XML serialization: the enum declares no names for its values.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public RegelInfo_t_EventArtEnum eventArte { get; set; }
        public ObjektInfo_t[] objektInfo { get; set; } = new ObjektInfo_t[0];
        public ObjektInfo_t[] objektInfo2 { get; set; } = new ObjektInfo_t[0];

        /// <summary>
        /// Set when the rule text changed, so it is written again.
        /// </summary>
        public bool TextChanged { get; set; }
    }
}
