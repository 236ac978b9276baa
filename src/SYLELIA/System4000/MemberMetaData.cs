using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Range, visibility, address label and number base of one record member.
    /// </summary>
    [Serializable]
    public class MemberMetaData
    {
        public Int64 Min;
        public Int64 Max;
        public Boolean Visible;
        public String Adress;
        public String DenominationalNumberSystem;
    }
}
