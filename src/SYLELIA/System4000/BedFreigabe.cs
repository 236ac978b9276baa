/*
 * Lists byte-valued release states 0 to 2, each with a DisplayString key identical to its member
 * name.
 */
using SYLELIA.SyleliaUtils;
using System;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    public enum BedFreigabe : byte
    {
        [DisplayString("BedFreigabe_Keine")]
        BedFreigabe_Keine = 0,

        [DisplayString("BedFreigabe_ADPFBF_Input_1_aktiv")]
        BedFreigabe_ADPFBF_Input_1_aktiv = 1,

        [DisplayString("BedFreigabe_ADPFBF_Input_2_aktiv")]
        BedFreigabe_ADPFBF_Input_2_aktiv = 2,

        /// <summary>
        /// Value 255 is Byte.MaxValue, and this member is marked not browsable.
        /// </summary>
        [Browsable(false)]
        [DisplayString("BedFreigabe_MaxValue")]
        BedFreigabe_MaxValue = Byte.MaxValue
    }
}
