using System;
using System.Xml.Serialization;

namespace SYLELIA.System4000
{
    /// <summary>
    /// An object a text, filter or Modbus record refers to. The numbers are kept as decimal text,
    /// as their callers read and write them, and start at "0".
    /// </summary>
    [Serializable]
    public class TObjekt
    {
        public string m_name { get; set; } = "";
        public string m_cMsg { get; set; } = "0";

        /// <summary>
        /// The object text type (QUAVIDEXObjText_TypEnum) as decimal text.
        /// </summary>
        public string ObjText_Typ { get; set; } = "0";

        /// <summary>
        /// The object text type under the name the text adapter uses.
        /// </summary>
        [XmlIgnore]
        public string Typ
        {
            get { return ObjText_Typ; }
            set { ObjText_Typ = value; }
        }

        public string Zentrale { get; set; } = "0";
        public string Bereich { get; set; } = "0";
        public string Gruppe { get; set; } = "0";
        public string Melder { get; set; } = "0";
        public string Flags { get; set; } = "0";
    }
}
